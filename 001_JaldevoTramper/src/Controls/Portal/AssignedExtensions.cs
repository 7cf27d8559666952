using System;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class AssignedExtensions
    {
        /// <summary>
        /// Runs the action on the object when there is one.
        /// </summary>
        public static void Assigned<T>(this T target, Action<T> action) where T : class
        {
            if (target != null)
            {
                action(target);
            }
        }
    }
}

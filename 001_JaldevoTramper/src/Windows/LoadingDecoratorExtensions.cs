using System;
using System.Windows.Input;
using DevExpress.Xpf.Core;

namespace Jaldevo.Tramper.Windows
{
    public static class LoadingDecoratorExtensions
    {
        /// <summary>
        /// Runs the work with the wait cursor shown and gives back its result.
        /// </summary>
        public static T ShowWaiting<T>(this LoadingDecorator decorator, Func<T> work)
        {
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                return work();
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }
    }
}

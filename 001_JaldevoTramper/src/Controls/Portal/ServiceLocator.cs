using System;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// What the portal knows of the signed-in user.
    /// </summary>
    public class ServiceLocator
    {
        public static ServiceLocator Instance { get; } = new ServiceLocator();

        /// <summary>
        /// The user's name, as the system knows it.
        /// </summary>
        public string UserName => Environment.UserName;
    }
}

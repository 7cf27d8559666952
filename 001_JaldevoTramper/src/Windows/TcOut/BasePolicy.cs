using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.TcOut
{
    /// <summary>
    /// Where the time charter out windows keep the user's settings.
    /// </summary>
    public static class BasePolicy
    {
        /// <summary>
        /// The program's key under the user's registry.
        /// </summary>
        public static string UserRegistrySubKey => Constant.RegistryPath;
    }
}

using Jaldevo.Tramper.Types.Option;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// The signed-in user's data the screens and reports read.
    /// </summary>
    public class UserDataVM
    {
        public static UserDataVM Current { get; } = new UserDataVM();

        public FormatSettings FormatSettings { get; } = new FormatSettings();
    }
}

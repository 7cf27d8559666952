using Jaldevo.Tramper.Types.Option;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// The options of the signed-in user.
    /// </summary>
    public class UserOptionData
    {
        public DisplayOptions DisplayOption { get; set; } = new DisplayOptions();
        public SystemOptions SystemOption { get; set; } = new SystemOptions();
    }
}

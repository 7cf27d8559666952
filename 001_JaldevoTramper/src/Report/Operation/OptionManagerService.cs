using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The signed-in user's options as the voyage sheet landscape report reads them.
    /// </summary>
    public class OptionManagerService
    {
        public OptionSettings Settings => OptionSettings.Current;
    }
}

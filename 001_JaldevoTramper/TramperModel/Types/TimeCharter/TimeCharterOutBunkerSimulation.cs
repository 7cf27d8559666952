using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The bunker simulation of the charter-out side of a time charter sheet.
    /// </summary>
    public class TimeCharterOutBunkerSimulation : ObservableData
    {
        private bool isSimulated;

        public bool IsSimulated { get => isSimulated; set => SetField(ref isSimulated, value); }
    }
}

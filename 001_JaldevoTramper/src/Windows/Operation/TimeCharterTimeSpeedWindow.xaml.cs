using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Edits the speed and sea days of the leg from a time charter port to the next.
    /// </summary>
    public partial class TimeCharterTimeSpeedWindow : BaseWindow
    {
        public TimeCharterTimeSpeedWindow(TimeSpeed timeSpeed, double? laycanStandard, double? speed, WindowPosition windowPosition, string nextPortUtc, bool useBfNotes)
            : base(windowPosition)
        {
            TimeSpeed = timeSpeed;
            LaycanStandard = laycanStandard;
            Speed = speed;
            NextPortUtc = nextPortUtc;
            UseBfNotes = useBfNotes;
            InitializeComponent();
            DataContext = this;
        }

        public TimeSpeed TimeSpeed { get; }

        public double? LaycanStandard { get; }

        public double? Speed { get; }

        /// <summary>
        /// The time at the next valid port with its offset from UTC; null when there is none.
        /// </summary>
        public string NextPortUtc { get; }

        /// <summary>
        /// Whether the sheet uses the speed consumption BF notes.
        /// </summary>
        public bool UseBfNotes { get; }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}

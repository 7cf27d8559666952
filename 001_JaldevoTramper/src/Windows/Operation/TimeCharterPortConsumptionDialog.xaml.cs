using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Edits a time charter port's working and idle days and consumptions.
    /// </summary>
    public partial class TimeCharterPortConsumptionDialog : BaseWindow
    {
        public TimeCharterPortConsumptionDialog(TimeCharterPortDetail portDetail, PortDetailMode portDetailMode, bool plusOperation, WindowPosition windowPosition, bool withoutBfNotes)
            : base(windowPosition)
        {
            PortDetail = portDetail;
            PortDetailMode = portDetailMode;
            PlusOperation = plusOperation;
            WithoutBfNotes = withoutBfNotes;
            InitializeComponent();
            DataContext = this;
        }

        public TimeCharterPortDetail PortDetail { get; }

        public PortDetailMode PortDetailMode { get; }

        public bool PlusOperation { get; }

        /// <summary>
        /// Whether the sheet does not use the speed consumption BF notes.
        /// </summary>
        public bool WithoutBfNotes { get; }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}

using System;
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Edits how a cargo relet port's consumption is counted and its working and idle days.
    /// </summary>
    public partial class OverallConsumptionWindow : BaseWindow
    {
        public OverallConsumptionWindow(IPort port, string group, OverallConsumptionData data, WindowPosition windowPosition, bool isReadOnly)
            : base(windowPosition)
        {
            Port = port;
            Group = group;
            Data = data;
            IsReadOnly = isReadOnly;
            InitializeComponent();
        }

        public IPort Port { get; }

        public string Group { get; }

        public OverallConsumptionData Data { get; }

        public bool IsReadOnly { get; }

        public bool IsEditable => !IsReadOnly;

        /// <summary>
        /// Fills the option list and binds the window to its data.
        /// </summary>
        public void LoadWindow()
        {
            cbOption.ItemsSource = Enum.GetValues(typeof(PortConsumptionOption));
            DataContext = this;
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            if (IsEditable)
            {
                Data.Apply();
            }
            DialogResult = true;
        }
    }
}

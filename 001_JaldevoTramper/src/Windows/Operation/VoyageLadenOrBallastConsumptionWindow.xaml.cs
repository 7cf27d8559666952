/*
 * Lets the user pick port consumption options for one port through bindings to the window's own
 * properties. OK closes it with a result that follows whether editing was allowed.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Picks how the consumption is counted at the laden or ballast leg's port.
    /// </summary>
    public partial class VoyageLadenOrBallastConsumptionWindow : BaseWindow
    {
        public VoyageLadenOrBallastConsumptionWindow(string portName, PortConsumptionOption option, PortConsumptionOption optionMix, WindowPosition windowPosition, bool isEditable)
            : base(windowPosition)
        {
            // These values are set before InitializeComponent and DataContext, so bindings find
            // them on their first read.
            PortName = portName;
            Option = option;
            OptionMix = optionMix;
            IsEditable = isEditable;
            InitializeComponent();
            DataContext = this;
        }

        public string PortName { get; }

        public bool IsEditable { get; }

        /// <summary>
        /// Lists every PortConsumptionOption member and builds a new array on each read.
        /// </summary>
        public IEnumerable<PortConsumptionOption> Options => (PortConsumptionOption[])Enum.GetValues(typeof(PortConsumptionOption));

        public PortConsumptionOption Option { get; set; }

        public PortConsumptionOption OptionMix { get; set; }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a window shown with ShowDialog, giving true when
            // editable and false otherwise.
            DialogResult = IsEditable;
        }
    }
}

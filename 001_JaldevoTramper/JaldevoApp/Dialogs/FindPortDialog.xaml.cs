using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Jaldevo.Types;

namespace Jaldevo.App.Dialogs
{
    /// <summary>
    /// The dialog that finds a port and returns it as <see cref="SelectedPort" />: the ports of
    /// <see cref="Ports" /> whose UN/LOCODE or name holds the typed text are listed, and OK takes the
    /// chosen one.
    /// </summary>
    public partial class FindPortDialog : Window
    {
        public FindPortDialog()
        {
            InitializeComponent();
            Loaded += (sender, e) => Filter();
        }

        /// <summary>
        /// The ports to choose from: the server's port list unless a caller sets others.
        /// </summary>
        public IEnumerable<IPort> Ports { get; set; } = PortCatalog.All;

        public IPort SelectedPort { get; set; }

        private void TbFilter_TextChanged(object sender, TextChangedEventArgs e) => Filter();

        private void Filter()
        {
            string text = tbFilter.Text.Trim();
            lbPorts.ItemsSource = Ports.Where(port => text.Length == 0
                || (port.DisplayName ?? String.Empty).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0
                || ((port as Port)?.Code ?? String.Empty).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            if (lbPorts.SelectedItem is IPort port)
            {
                SelectedPort = port;
                DialogResult = true;
            }
        }
    }
}

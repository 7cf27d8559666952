using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Lists the routing points of a time charter's ports to choose those sailed to a port.
    /// </summary>
    public partial class TimeCharterPortRoutingWindow : BaseWindow
    {
        public TimeCharterPortRoutingWindow(TimeCharterSheet sheet, Port port, WindowPosition windowPosition, bool isReadOnly)
            : base(windowPosition)
        {
            Sheet = sheet;
            Port = port;
            IsEditable = !isReadOnly;
            RoutingPoints = sheet.Port.Where(p => p.RoutingPoints != null).SelectMany(p => p.RoutingPoints).Distinct().ToList();
            InitializeComponent();
            DataContext = this;
        }

        public TimeCharterSheet Sheet { get; }

        public Port Port { get; }

        public bool IsEditable { get; }

        public List<object> RoutingPoints { get; }

        /// <summary>
        /// The routing points chosen when the dialog was confirmed.
        /// </summary>
        public List<object> SelectedRoutingPoints { get; private set; }

        /// <summary>
        /// Shows the dialog and hands the chosen routing points to <paramref name="apply" /> when it is confirmed.
        /// </summary>
        public bool? ShowDialog(Action<List<object>> apply)
        {
            var result = ShowDialog();
            if (result == true)
            {
                apply?.Invoke(SelectedRoutingPoints);
            }
            return result;
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            SelectedRoutingPoints = lbRoutingPoints.SelectedItems.Cast<object>().ToList();
            DialogResult = true;
        }
    }
}

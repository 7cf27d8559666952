using System;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class TimeCharterDepartureRecordWindow
    {
        /// <summary>
        /// The bunker type combo boxes are the ROB column headers that BunkerColumnStyle makes. A
        /// style can hook routed events only, so their keyboard focus change is hooked here, once
        /// the headers exist.
        /// </summary>
        protected override void OnContentRendered(EventArgs e)
        {
            base.OnContentRendered(e);
            foreach (GridColumn column in this.gRob.Columns)
            {
                if (column.Header is BunkerTypeComboBoxEdit comboBox)
                {
                    comboBox.IsKeyboardFocusWithinChanged -= this.CbeBunkerType_IsKeyboardFocusWithinChanged;
                    comboBox.IsKeyboardFocusWithinChanged += this.CbeBunkerType_IsKeyboardFocusWithinChanged;
                }
            }
        }

        /// <summary>
        /// The departure time edited is the port's.
        /// </summary>
        private void DeDepartureTime_DateTimeChange(object sender, DateTimeChangeEventArgs e) => this.PortItem.DepartureTime = e.NewValue;
    }
}

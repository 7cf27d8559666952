/*
 * Declares seven public events that subscribers attach to for this control's append, insert,
 * remove, focused-row, routing point, consumption option and laytime-rate actions.
 */
using DevExpress.Xpf.Grid;
using Jaldevo;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// CargoReletPortControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class CargoReletPortControl : UserControl
    {
        public event EventHandler AppendClick;

        public event EventHandler InsertClick;

        public event System.EventHandler RemoveClick;

        /// <summary>
        /// Unlike the others, this event uses the FocusedRowMoveHandler delegate, so its handlers
        /// must match that signature instead of EventHandler's sender and EventArgs.
        /// </summary>
        public event FocusedRowMoveHandler FocusedRowMove;

        public event System.EventHandler PortRoutingPointClick;

        public event System.EventHandler PortConsumptionOptionClick;

        public event System.EventHandler HeadCpLdRateClick;
    }
}

/*
 * Declares seven public EventHandler events on the partial VoyagePortControl, one per button
 * action, so that a host can attach its own handlers.
 */
using System;
using System.Windows.Controls;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// VoyagePortControl.xaml 的交互逻辑
    /// </summary>
    public partial class VoyagePortControl : UserControl
    {
        #region events

        /// <summary>
        /// These field-like events stay null until a handler subscribes, so any code that raises
        /// them must check for null first.
        /// </summary>
        public event EventHandler DepartureCalendarClick;
        public event EventHandler LdRateCalculateClick;
        public event EventHandler PortChargeClick;
        public event EventHandler LdCargoClick;
        public event EventHandler PortRoutingPointClick;
        public event EventHandler PortConsumptionOptionClick;
        public event EventHandler SpeedConsumptionOptionClick;

        #endregion
    }
}

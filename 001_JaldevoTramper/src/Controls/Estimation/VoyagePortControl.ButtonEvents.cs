/*
 * Declares seven plain EventHandler events on the partial VoyagePortControl user control for other
 * code to subscribe to.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Jaldevo.Tramper.Model;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// VoyagePortControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class VoyagePortControl : UserControl
        {
        /// <summary>
        /// As with each event here, handlers receive only a sender and EventArgs, and the backing
        /// delegate stays null until a handler subscribes.
        /// </summary>
        public event EventHandler LdRateCalculateClick;

        public event EventHandler PortChargeClick;

        public event EventHandler LdCargoClick;

        public event EventHandler PortRoutingPointClick;

        public event EventHandler PortConsumptionOptionClick;

        public event EventHandler SpeedConsumptionOptionClick;

        public event EventHandler CanalPortClick;
        }
}

/*
 * Exposes seven public events whose add and remove accessors store subscribers in per-event
 * delegate fields of this class. Adding the same handler twice registers it twice.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// Interaction logic for TimeCharterPortControl.xaml
    /// </summary>
    public partial class TimeCharterPortControl : UserControl
    {
        public event EventHandler InsertClick
        {
            add { insertClickHandler += value; }
            // Removal drops the last matching subscription, leaves the list unchanged for an
            // unsubscribed handler, and sets the field to null once no subscriber is left.
            remove { insertClickHandler -= value; }
        }

        public event EventHandler RemoveClick
        {
            add { removeClickHandler += value; }
            remove { removeClickHandler -= value; }
        }

        /// <summary>
        /// This event alone uses FocusedRowMoveHandler instead of EventHandler, so its subscribers
        /// must match that delegate's signature.
        /// </summary>
        public event FocusedRowMoveHandler FocusedRowMove
        {
            add { focusedRowMoveHandler += value; }
            remove { focusedRowMoveHandler -= value; }
        }

        public event EventHandler PortRoutingPointClick
        {
            add { portRoutingPointClickHandler += value; }
            remove { portRoutingPointClickHandler -= value; }
        }

        public event EventHandler PortConsumptionOptionClick
        {
            add { portConsumptionOptionClickHandler += value; }
            remove { portConsumptionOptionClickHandler -= value; }
        }

        public event EventHandler SpeedConsumptionOptionClick
        {
            add { speedConsumptionOptionClickHandler += value; }
            remove { speedConsumptionOptionClickHandler -= value; }
        }

        public event EventHandler PortChanging
        {
            add { portChangingHandler += value; }
            remove { portChangingHandler -= value; }
        }
    }
}

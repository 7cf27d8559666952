/*
 * Exposes the vessel section's events through explicit add and remove accessors, each forwarding
 * subscriptions to a delegate field of this partial class that the control invokes to raise the
 * event. Delegate rules apply: a handler added twice runs twice, and removing it takes off one
 * copy.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Model;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Vessel
{
    /// <summary>
    /// Interaction logic for VesselSectionControl.xaml
    /// </summary>
    public partial class VesselSectionControl : UserControl
    {
        /// <summary>
        /// Handlers get the DevExpress editor's change arguments, so subscribers can read the old
        /// and new values.
        /// </summary>
        public event EditValueChangedEventHandler SpeedConsumptionNameChanged
        {
            add { speedConsumptionNameChanged += value; }
            remove { speedConsumptionNameChanged -= value; }
        }

        public event EventHandler IsFixPortConsumptionChanged
        {
            add { isFixPortConsumptionChanged += value; }
            remove { isFixPortConsumptionChanged -= value; }
        }

        /// <summary>
        /// Uses a keyboard event signature, so handlers receive KeyEventArgs, not plain EventArgs.
        /// </summary>
        public event KeyEventHandler FocusChanged
        {
            add { focusChanged += value; }
            remove { focusChanged -= value; }
        }

        /// <summary>
        /// Subscriptions go to the field DetailButtonClick, whose name differs from this public
        /// event's name.
        /// </summary>
        public event EventHandler VesselDetailButtonClick
        {
            add { DetailButtonClick += value; }
            remove { DetailButtonClick -= value; }
        }

        public event EventHandler AddVesselClick
        {
            add { addVesselClick += value; }
            remove { addVesselClick -= value; }
        }

        public event EventHandler EditVesselClick
        {
            add { editVesselClick += value; }
            remove { editVesselClick -= value; }
        }

        public event EventHandler ClearVesselClick
        {
            add { clearVesselClick += value; }
            remove { clearVesselClick -= value; }
        }
    }
}

/*
 * Exposes the control's vessel-name, vessel-selection, unit-type and sync or list click
 * notifications as public events. Each accessor passes handlers straight to a delegate member of
 * this partial class, so subscribers are notified wherever those members are invoked.
 */
using DevExpress.Xpf.Editors;
using System;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Vessel
{
    /// <summary>
    /// VesselSectionControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class VesselSectionControl : UserControl
    {
        public event EditValueChangedEventHandler VesselNameChanged
        {
            add { vesselNameChanged += value; }
            remove { vesselNameChanged -= value; }
        }

        /// <summary>
        /// Handlers subscribed here land on VesselSelectionChanged, so the code invoking that
        /// member is what notifies VesselChanged subscribers.
        /// </summary>
        public event EditValueChangedEventHandler VesselChanged
        {
            add { VesselSelectionChanged += value; }
            remove { VesselSelectionChanged -= value; }
        }

        public event EventHandler ListVesselClick
        {
            add { listVesselClick += value; }
            remove { listVesselClick -= value; }
        }

        /// <summary>
        /// Handlers for MainSyncClick are held by MainSyncClick2.
        /// </summary>
        public event EventHandler MainSyncClick
        {
            add { MainSyncClick2 += value; }
            remove { MainSyncClick2 -= value; }
        }

        public event EventHandler SubSyncClick
        {
            add { subSyncClick += value; }
            remove { subSyncClick -= value; }
        }

        /// <summary>
        /// Handlers for DraftUnitTypeChanged are held by DraftUnitTypeChanged2.
        /// </summary>
        public event EditValueChangedEventHandler DraftUnitTypeChanged
        {
            add { DraftUnitTypeChanged2 += value; }
            remove { DraftUnitTypeChanged2 -= value; }
        }

        public event EditValueChangedEventHandler TpcUnitTypeChanged
        {
            add { tpcUnitTypeChanged += value; }
            remove { tpcUnitTypeChanged -= value; }
        }
    }
}

/*
 * Declares the fields, events and static DependencyProperty identifiers of a WPF vessel-section
 * control built on DevExpress editors. ValueChanged and ConsumptionChanged use explicit add/remove
 * accessors that route subscribers to backing delegates, so raising them means invoking those
 * delegates. The speed events are field-like instead. Each DependencyProperty field is declared
 * without an initializer.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types;
using System;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Vessel {
    /// <summary>
    /// VesselSectionControl.xaml 的交互逻辑
    /// </summary>
    public partial class VesselSectionControl {
        TableView LastFocusedTable;
        private VesselSection originalVessel;
        private bool isVesselEditEnterKeyDown;

        /// <summary>
        /// Backing delegate for the public ConsumptionChanged event. It is null while nobody is
        /// subscribed, so it needs a null check before it is invoked.
        /// </summary>
        private EventHandler<VesselConsumptionChangeEventArgs> ConsumptionChanged2;
        private EventHandler DetailButtonClick;
        private EditValueChangedEventHandler VesselSelectionChanged;
        private EventHandler MainSyncClick2;
        private EditValueChangedEventHandler DraftUnitTypeChanged2;

        /// <summary>
        /// A direct cast of DataContext: it gives null when DataContext is null and throws
        /// InvalidCastException when it holds any other type.
        /// </summary>
        private VesselSection Data { get { return (VesselSection)DataContext; } }

        /// <summary>
        /// Adding or removing a handler combines it into, or removes it from, the valueChanged
        /// delegate. Removing a handler that was never added leaves the delegate unchanged.
        /// </summary>
        public event EventHandler ValueChanged {
            add { valueChanged += value; }
            remove { valueChanged -= value; }
        }

        public event EventHandler<VesselConsumptionChangeEventArgs> ConsumptionChanged {
            add { ConsumptionChanged2 += value; }
            remove { ConsumptionChanged2 -= value; }
        }

        /// <summary>
        /// Unlike the two events above, these field-like events are raised by invoking the event
        /// name inside the class.
        /// </summary>
        public event EventHandler BallastSpeedChanged;

        public event EventHandler LadenSpeedChanged;

        public event EventHandler SpeedTypeChanged;

        #region DependencyProperty

        #region OriginalVessel
        /// <summary>
        /// Declared without an initializer, so each of these identifiers stays null until something
        /// assigns it.
        /// </summary>
        public static readonly DependencyProperty OriginalVesselProperty;
        #endregion

        #region IsChangingData
        public static readonly DependencyProperty IsChangingDataProperty;
        #endregion

        #region IsReadOnly
        public static readonly DependencyProperty IsReadOnlyProperty;
        #endregion

        #region AllowVesselEditing
        public static readonly DependencyProperty AllowVesselEditingProperty;
        #endregion

        #region AllowVesselDetailButton
        public static readonly DependencyProperty AllowVesselDetailButtonProperty;
        #endregion

        #region AllowVesselEditButton
        public static readonly DependencyProperty AllowVesselEditButtonProperty;
        #endregion

        #region AllowVesselAddButton
        public static readonly DependencyProperty AllowVesselAddButtonProperty;
        #endregion

        #region AllowVesselClearButton
        public static readonly DependencyProperty AllowVesselClearButtonProperty;
        #endregion

        #region AllowVesselListButton
        public static readonly DependencyProperty AllowVesselListButtonProperty;
        #endregion

        #region AllowSpeedConsumptionNameEditing
        public static readonly DependencyProperty AllowSpeedConsumptionNameEditingProperty;
        #endregion

        #region NormalDuration
        public static readonly DependencyProperty NormalDurationProperty;
        #endregion

        #region EcaDuration
        public static readonly DependencyProperty EcaDurationProperty;
        #endregion

        #region SheetStatus
        public static readonly DependencyProperty SheetStatusProperty;
        #endregion

        #endregion
    }
}

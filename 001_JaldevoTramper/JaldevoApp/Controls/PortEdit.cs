using System;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Editors;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// An editor that picks a port.
    /// </summary>
    public class PortEdit : PopupBaseEdit
    {
        public static readonly DependencyProperty PortProperty = DependencyProperty.Register(
            nameof(Port), typeof(object), typeof(PortEdit),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                (d, e) => { if (((PortEdit)d).heldNotifications == 0) ((PortEdit)d).PortChanged?.Invoke(d, new EditValueChangedEventArgs(e.OldValue, e.NewValue)); }));

        public static readonly DependencyProperty PortTypeProperty = DependencyProperty.Register(
            nameof(PortType), typeof(PortEditType), typeof(PortEdit), new PropertyMetadata(PortEditType.None));

        /// <summary>
        /// Raised when <see cref="Port" /> changes.
        /// </summary>
        public event EditValueChangedEventHandler PortChanged;

        /// <summary>
        /// Raised before the port is cleared.
        /// </summary>
        public event EventHandler PortDeleting;

        /// <summary>
        /// Raised when entering a port by its coordinates is cancelled.
        /// </summary>
        public event EventHandler CoordinateCanceled;

        public object Port
        {
            get => GetValue(PortProperty);
            set => SetValue(PortProperty, value);
        }

        public PortEditType PortType
        {
            get => (PortEditType)GetValue(PortTypeProperty);
            set => SetValue(PortTypeProperty, value);
        }

        public bool IsNullOrEmpty() => Port == null && EditValue == null;

        /// <summary>
        /// Clears the port, after <see cref="PortDeleting" />.
        /// </summary>
        public void ClearPort()
        {
            PortDeleting?.Invoke(this, EventArgs.Empty);
            Port = null;
            EditValue = null;
        }

        protected void OnCoordinateCanceled() => CoordinateCanceled?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// Moves the focus on to <paramref name="next" /> once a listed port is chosen; <paramref name="e" />, when given, is handled.
        /// </summary>
        public void ClearCustomPort(UIElement next, KeyEventArgs e)
        {
            next?.Focus();
            if (e != null)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// True while the port is being changed for the voyage (between BeginChangeVoyage and
        /// EndChangeVoyage).
        /// </summary>
        public bool IsChangingVoyage { get; private set; }

        public void BeginChangeVoyage() => IsChangingVoyage = true;

        public void EndChangeVoyage() => IsChangingVoyage = false;

        private int disableEventCount;

        /// <summary>
        /// Whether the editor's events are held back, between <see cref="BeginDisableEvent" /> and
        /// <see cref="EndDisableEvent" />.
        /// </summary>
        public bool IsEventDisabled => disableEventCount > 0;

        public void BeginDisableEvent() => disableEventCount++;

        public void EndDisableEvent()
        {
            if (disableEventCount > 0)
                disableEventCount--;
        }

        /// <summary>
        /// While a port is set from code, the editor raises no port events; the names the
        /// invoice controls use for <see cref="BeginDisableEvent" /> and <see cref="EndDisableEvent" />.
        /// </summary>
        public void BeginRefreshPort() => BeginDisableEvent();

        public void EndRefreshPort() => EndDisableEvent();

        public void BeginEventCaptureLock() => BeginDisableEvent();

        public void EndEventCaptureLock() => EndDisableEvent();

        public void BeginChangingPort() => BeginDisableEvent();

        public void EndChangingPort() => EndDisableEvent();

        public void StartEdit() => BeginDisableEvent();

        public void EndEdit() => EndDisableEvent();

        public bool IsAssigned() => !IsNullOrEmpty();

        private int heldNotifications;

        /// <summary>
        /// Holds <see cref="PortChanged" /> until the matching <see cref="EndNotify" />.
        /// </summary>
        public void BeginNotify() => heldNotifications++;

        public void EndNotify()
        {
            if (heldNotifications > 0)
            {
                heldNotifications--;
            }
        }
    }
}

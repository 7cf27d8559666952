using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Editors;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;
using Jaldevo.Types;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// An editor that picks a port of the server's port list (<see cref="PortCatalog" />): a UN/LOCODE
    /// typed (taken at once), a port name typed and entered (or left), or a port chosen in the
    /// <see cref="FindPortDialog" /> of its find button, becomes its <see cref="Port" /> and value and
    /// is told by <see cref="PortChanged" />. Other text becomes a <see cref="CustomPort" /> of that
    /// name where <see cref="AllowCustomPort" /> is set, and is refused (the editor goes back to its
    /// port) where not. Delete or Back on the port shown clears it through <see cref="ClearPort" />.
    /// A port set by code or a binding is shown, not told.
    /// </summary>
    public class PortEdit : PopupBaseEdit
    {
        public static readonly DependencyProperty PortProperty = DependencyProperty.Register(
            nameof(Port), typeof(object), typeof(PortEdit),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                (d, e) => ((PortEdit)d).SetOwnValue(EditValueProperty, e.NewValue)));

        public static readonly DependencyProperty PortTypeProperty = DependencyProperty.Register(
            nameof(PortType), typeof(PortEditType), typeof(PortEdit), new PropertyMetadata(PortEditType.None));

        public static readonly DependencyProperty AllowCustomPortProperty = DependencyProperty.Register(
            nameof(AllowCustomPort), typeof(bool), typeof(PortEdit), new PropertyMetadata(false));

        /// <summary>
        /// Raised when the user changes the port: typed, found or cleared to null.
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

        /// <summary>
        /// Whether text that names no listed port is taken as a <see cref="CustomPort" /> of that name.
        /// </summary>
        public bool AllowCustomPort
        {
            get => (bool)GetValue(AllowCustomPortProperty);
            set => SetValue(AllowCustomPortProperty, value);
        }

        /// <summary>
        /// The value the editor shows (a port, or a bound name), however it was set; text typed
        /// over it leaves it as it is.
        /// </summary>
        private object shownValue;

        /// <summary>
        /// Text the user typed (or emptied) in the editor and not yet taken; null when there is none.
        /// </summary>
        private string typedText;

        /// <summary>
        /// True while the editor sets its own value, which is no typing.
        /// </summary>
        private bool isChanging;

        /// <summary>
        /// An editor given no button of its own gets the find button.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            if (Buttons.Count == 0)
            {
                var button = new ButtonInfo { GlyphKind = GlyphKind.Search, Owner = this };
                button.Click += (sender, args) => FindPort();
                Buttons.Add(button);
            }
        }

        protected override void OnEditValueChanged(object oldValue, object newValue)
        {
            if (!isChanging && IsKeyboardFocusWithin && !(newValue is IPort))
            {
                typedText = newValue as string ?? string.Empty;
            }
            else
            {
                typedText = null;
                shownValue = newValue;
            }
            base.OnEditValueChanged(oldValue, newValue);

            // A typed UN/LOCODE of the port list is taken at once, as the one port it can name.
            if (typedText != null && !IsEventHeld && !IsShownName(typedText)
                && PortCatalog.Find(typedText) is Port port && string.Equals(port.Code, typedText.Trim(), StringComparison.OrdinalIgnoreCase))
                ChangePort(port);
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            if (e.Handled || IsReadOnly || IsTextEditable == false)
                return;

            // Delete or Back on the port as shown (nothing typed over it) clears the whole port.
            if ((e.Key == Key.Delete || e.Key == Key.Back) && typedText == null && shownValue != null)
            {
                ClearPort();
                e.Handled = true;
            }
            else if (e.Key == Key.Enter)
            {
                TakeTypedText();
            }
        }

        /// <summary>
        /// Text typed and left (Tab, a click elsewhere) is taken before the focus goes, so that the
        /// port handlers still find the focus within the editor.
        /// </summary>
        protected override void OnPreviewLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnPreviewLostKeyboardFocus(e);
            if (!(e.NewFocus is Visual next && IsAncestorOf(next)))
                TakeTypedText();
        }

        /// <summary>
        /// Takes the typed text when it is entered or left: the listed port of that name, else a
        /// custom port of that name where one is allowed; refused text gives the value shown back.
        /// Emptied text clears the port.
        /// </summary>
        private void TakeTypedText()
        {
            if (typedText == null || IsEventHeld)
                return;
            var text = typedText.Trim();
            typedText = null;
            if (text.Length == 0 && shownValue != null)
            {
                ClearPort();
                return;
            }

            var port = text.Length == 0 || IsShownName(text) ? null : PortCatalog.Find(text) ?? (AllowCustomPort ? new CustomPort(text) : (IPort)null);
            if (port != null)
                ChangePort(port);
            else
                SetOwnValue(EditValueProperty, shownValue);
        }

        /// <summary>
        /// Whether the text is the name of the port shown, which changes nothing.
        /// </summary>
        private bool IsShownName(string text) => string.Equals(text.Trim(), (shownValue as IPort)?.DisplayName, StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// The find button: the port chosen in the find-port dialog becomes the editor's port.
        /// </summary>
        private void FindPort()
        {
            if (IsReadOnly || IsEventHeld)
                return;
            // Text typed before the find button is dropped (the editor shows its port again), not
            // taken as a port of its own when the dialog takes the focus.
            if (typedText != null)
            {
                typedText = null;
                SetOwnValue(EditValueProperty, shownValue);
            }
            var dialog = new FindPortDialog();
            dialog.SetOwnerKeepingPosition(Window.GetWindow(this));
            if (dialog.ShowDialog() == true && dialog.SelectedPort != null)
            {
                Focus();
                ChangePort(dialog.SelectedPort);
            }
        }

        /// <summary>
        /// Sets the port chosen by the user as the editor's port and value (the value before the
        /// handlers run, so that a grid posting the editor posts the port), then tells it as a
        /// pick from the editor's popup (the find dialog, the typed port): the handlers that take
        /// a port only from the open popup take it.
        /// </summary>
        private void ChangePort(IPort newValue)
        {
            var oldValue = shownValue as IPort;
            SetOwnValue(PortProperty, newValue);
            SetOwnValue(EditValueProperty, newValue);
            SetCurrentValue(IsPopupOpenProperty, true);
            try
            {
                PortChanged?.Invoke(this, new EditValueChangedEventArgs(oldValue, newValue));
            }
            finally
            {
                SetCurrentValue(IsPopupOpenProperty, false);
            }
        }

        private void SetOwnValue(DependencyProperty property, object value)
        {
            isChanging = true;
            try
            {
                SetCurrentValue(property, value);
            }
            finally
            {
                isChanging = false;
            }
        }

        /// <summary>
        /// Whether the port events are held back (<see cref="BeginDisableEvent" />, <see cref="BeginNotify" />).
        /// </summary>
        private bool IsEventHeld => IsEventDisabled || heldNotifications > 0;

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
            if (IsEventHeld)
                return;
            PortDeleting?.Invoke(this, EventArgs.Empty);
            SetOwnValue(PortProperty, null);
            SetOwnValue(EditValueProperty, null);
            // A null the handlers pushed in while the editor had the focus is no typed text.
            typedText = null;
            shownValue = null;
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
        /// Holds <see cref="PortChanged" /> and <see cref="PortDeleting" /> until the matching <see cref="EndNotify" />.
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

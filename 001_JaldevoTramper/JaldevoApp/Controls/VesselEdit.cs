using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// An editor that picks a vessel, with buttons to add, edit, clear and show the vessel. Its
    /// popup lists the stored vessels (store kind "VesselData", as the vessel list keeps them)
    /// whose name holds the typed text; a vessel picked there becomes the editor's value (a
    /// <see cref="VesselItem" />), its data the <see cref="Vessel" />, and is told by
    /// <see cref="VesselChanged" />; a name typed and left (or entered) there is told by it as text.
    /// </summary>
    public class VesselEdit : PopupBaseEdit
    {
        public static readonly DependencyProperty VesselProperty = DependencyProperty.Register(
            nameof(Vessel), typeof(object), typeof(VesselEdit),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static readonly DependencyProperty VesselContainerWidthProperty = DependencyProperty.Register(
            nameof(VesselContainerWidth), typeof(double), typeof(VesselEdit), new PropertyMetadata(double.NaN));

        public static readonly DependencyProperty VesselTypeContainerWidthProperty = DependencyProperty.Register(
            nameof(VesselTypeContainerWidth), typeof(double), typeof(VesselEdit), new PropertyMetadata(double.NaN));

        public static readonly DependencyProperty VesselTypeVisibilityProperty = DependencyProperty.Register(
            nameof(VesselTypeVisibility), typeof(Visibility), typeof(VesselEdit), new PropertyMetadata(Visibility.Collapsed));

        public event EditValueChangedEventHandler VesselChanged;

        public event EventHandler AddButtonClick;

        public event EventHandler EditButtonClick;

        public event EventHandler ClearButtonClick;

        public event EventHandler DetailButtonClick;

        public event EventHandler DetailClick;

        public event EventHandler ViewDetailButtonClick;

        /// <summary>
        /// The vessels the popup lists.
        /// </summary>
        public ObservableCollection<VesselItem> VesselItems { get; } = new ObservableCollection<VesselItem>();

        public VesselEdit()
        {
            var list = new FrameworkElementFactory(typeof(ListBox));
            list.SetValue(ItemsControl.ItemsSourceProperty, VesselItems);
            list.AddHandler(Selector.SelectionChangedEvent, new SelectionChangedEventHandler((sender, e) =>
            {
                if (((ListBox)sender).SelectedItem is VesselItem item)
                    PickVessel(item);
            }));
            list.AddHandler(MouseLeftButtonUpEvent, new MouseButtonEventHandler((sender, e) => ClosePopup()));
            PopupContentTemplate = new ControlTemplate { VisualTree = list };

            // The editor's own buttons: add, edit, clear and show the vessel.
            foreach (var (glyph, click) in new (GlyphKind, Action)[] { (GlyphKind.Plus, OnAddButtonClick), (GlyphKind.Edit, OnEditButtonClick), (GlyphKind.Cancel, OnClearButtonClick), (GlyphKind.Regular, OnDetailButtonClick) })
            {
                var button = new ButtonInfo { GlyphKind = glyph, Owner = this };
                button.Click += (sender, e) => click();
                Buttons.Add(button);
            }
        }

        /// <summary>
        /// A name typed in the editor (a value set while it has the focus; a bound value comes
        /// while it has none, or is the name of the vessel it holds, as a window shows a vessel
        /// picked) and not yet sent; null when there is none.
        /// </summary>
        private string typedName;

        protected override void OnEditValueChanged(object oldValue, object newValue)
        {
            base.OnEditValueChanged(oldValue, newValue);
            typedName = IsKeyboardFocusWithin && (newValue as string) != (Vessel as VesselData)?.Name ? newValue as string : null;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Key == Key.Enter)
                SendTypedName();
        }

        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnLostKeyboardFocus(e);
            if (!IsKeyboardFocusWithin)
                SendTypedName();
        }

        /// <summary>
        /// Sends the typed name by <see cref="VesselChanged" /> (as text, which the windows take as
        /// the name of a vessel not in the store); the editor then holds no picked vessel.
        /// </summary>
        private void SendTypedName()
        {
            if (typedName == null)
                return;
            var name = typedName;
            typedName = null;
            var oldVessel = Vessel;
            Vessel = null;
            VesselChanged?.Invoke(this, new EditValueChangedEventArgs(oldVessel, name));
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property != IsPopupOpenProperty || !IsPopupOpen)
                return;

            var typed = EditValue as string;
            VesselItems.Clear();
            foreach (var record in ServerStore.Records<VesselData>(nameof(VesselData)).List(where: v => string.IsNullOrEmpty(typed) || (v.Name ?? string.Empty).IndexOf(typed, StringComparison.OrdinalIgnoreCase) >= 0))
                VesselItems.Add(VesselItem.FromStored(record.Id, record.Value));
        }

        /// <summary>
        /// Takes the vessel picked in the popup, while the popup is still open.
        /// </summary>
        private void PickVessel(VesselItem item)
        {
            var oldValue = EditValue;
            SetCurrentValue(EditValueProperty, item);
            Vessel = item.ToVesselData();
            VesselChanged?.Invoke(this, new EditValueChangedEventArgs(oldValue, item));
        }

        public object Vessel
        {
            get => GetValue(VesselProperty);
            set => SetValue(VesselProperty, value);
        }

        public double VesselContainerWidth
        {
            get => (double)GetValue(VesselContainerWidthProperty);
            set => SetValue(VesselContainerWidthProperty, value);
        }

        public double VesselTypeContainerWidth
        {
            get => (double)GetValue(VesselTypeContainerWidthProperty);
            set => SetValue(VesselTypeContainerWidthProperty, value);
        }

        public Visibility VesselTypeVisibility
        {
            get => (Visibility)GetValue(VesselTypeVisibilityProperty);
            set => SetValue(VesselTypeVisibilityProperty, value);
        }

        public bool IsNullOrEmpty() => Vessel == null && EditValue == null;

        public bool IsAssigned() => IsNullOrEmpty() == false;

        /// <summary>
        /// A name typed and not yet sent is sent first, so that the window adds the vessel under it.
        /// </summary>
        protected void OnAddButtonClick()
        {
            SendTypedName();
            AddButtonClick?.Invoke(this, EventArgs.Empty);
        }

        protected void OnEditButtonClick() => EditButtonClick?.Invoke(this, EventArgs.Empty);

        protected void OnClearButtonClick()
        {
            var oldVessel = Vessel;
            Vessel = null;
            SetCurrentValue(EditValueProperty, null);
            VesselChanged?.Invoke(this, new EditValueChangedEventArgs(oldVessel, null));
            ClearButtonClick?.Invoke(this, EventArgs.Empty);
        }

        protected void OnDetailButtonClick()
        {
            DetailButtonClick?.Invoke(this, EventArgs.Empty);
            DetailClick?.Invoke(this, EventArgs.Empty);
            ViewDetailButtonClick?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Added to the editor's width to give the highest the popup may grow.
        /// </summary>
        public double PopupContentHeightStub { get; set; }

        public void PopupContentMaxHeight(double maxHeight) => PopupMaxHeight = maxHeight;

        /// <summary>
        /// The width the editor's buttons take beside its text.
        /// </summary>
        public double ButtonsWidth { get; set; }

        /// <summary>
        /// The vessel the editor holds; a vessel with only the typed name when none was chosen.
        /// </summary>
        public Jaldevo.Tramper.Types.VesselData GetVesselData()
        {
            switch (Vessel)
            {
                case Jaldevo.Tramper.Types.VesselData vessel:
                    return vessel;
                case Jaldevo.Tramper.Types.VesselItem item:
                    return item.ToVesselData();
                default:
                    return new Jaldevo.Tramper.Types.VesselData { Name = EditValue as string ?? Text };
            }
        }

        public Jaldevo.Tramper.Types.VesselData VesselInfo => GetVesselData();

        public Jaldevo.Tramper.Types.VesselData BuildData() => GetVesselData();

        public Jaldevo.Tramper.Types.VesselData GetValue() => GetVesselData();

        /// <summary>
        /// The editor that makes the vessel data; the editor itself.
        /// </summary>
        public VesselEdit Editor => this;

        /// <summary>
        /// A new vessel with only the name typed in the editor.
        /// </summary>
        public Jaldevo.Tramper.Types.VesselData MakeNewData() => GetVesselData().NewVessel();

        /// <summary>
        /// Whether the editor holds a vessel or a typed name.
        /// </summary>
        public bool IsValid() => Vessel != null || !string.IsNullOrEmpty(EditValue as string);

        /// <summary>
        /// The chosen vessel, or a new one named as the typed text.
        /// </summary>
        public Jaldevo.Tramper.Types.VesselData SelectedValue => GetVesselData();

        /// <summary>
        /// The type of the vessel in the editor.
        /// </summary>
        public Jaldevo.Types.CiiVesselType? GetVesselType() => GetVesselData().CiiVesselType;
    }
}

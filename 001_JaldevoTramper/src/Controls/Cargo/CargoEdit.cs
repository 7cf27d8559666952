using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using DevExpress.Xpf.Grid.LookUp;
using Jaldevo.Tramper.Controls.Estimation;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types.Cargo;
using Jaldevo.Tramper.ViewModel.Cargo;

namespace Jaldevo.Tramper.Controls.Cargo
{
    /// <summary>
    /// Editor of a cargo, chosen from a popup. The popup lists the stored cargoes (store kind
    /// <see cref="CargoListVM.Kind" />) whose name holds the typed text, read again as it is typed
    /// (<see cref="CargoEditStrategy" />); a cargo picked there, or a name typed and left (or
    /// entered), is the editor's cargo and is told by <see cref="CargoChanged" /> and
    /// <see cref="CargoValidated" />: a typed name that no single stored cargo bears comes with no id.
    /// </summary>
    public class CargoEdit : LookUpEdit
    {
        public static readonly DependencyProperty CargoIdProperty = DependencyProperty.Register(
            nameof(CargoId), typeof(int?), typeof(CargoEdit), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public int? CargoId
        {
            get => (int?)GetValue(CargoIdProperty);
            set => SetValue(CargoIdProperty, value);
        }

        public static readonly DependencyProperty CargoProperty = DependencyProperty.Register(
            nameof(Cargo), typeof(string), typeof(CargoEdit), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnCargoChanged));

        /// <summary>
        /// The name of the cargo, shown in the editor.
        /// </summary>
        public string Cargo
        {
            get => (string)GetValue(CargoProperty);
            set => SetValue(CargoProperty, value);
        }

        /// <summary>
        /// Which cargo use the editor offers cargoes for (e.g. LoadDischarge), as the view names it.
        /// </summary>
        public string CargoMode { get; set; }

        /// <summary>
        /// Which kind of cargoes the editor offers (e.g. Fixture), as the view names it.
        /// </summary>
        public string FilterCargoTypes { get; set; }

        public event Action<object, FolderItemEventArgs> CargoChanged;

        /// <summary>
        /// The cargo chosen was taken by the editor.
        /// </summary>
        public event Action<object, FolderItemEventArgs> CargoValidated;

        public event EventHandler<ItemRenamedEventArgs> ApplyDuplicatedCargoesId;

        public event Func<string, bool> IsExistDuplicatedCargoNames;

        /// <summary>
        /// Moves the keyboard focus to <paramref name="target" />.
        /// </summary>
        public void MoveFocusTarget(UIElement target) => target?.Focus();

        private readonly CargoEditStrategy strategy;

        /// <summary>
        /// The name of the cargo the editor holds, as the host gave it or as it was taken.
        /// </summary>
        private string heldName;

        /// <summary>
        /// A name typed in the editor and not yet taken; null when there is none.
        /// </summary>
        private string typedName;

        /// <summary>
        /// Whether the editor is taking a cargo, so that the name it sets is not taken as the host's.
        /// </summary>
        private bool taking;

        public CargoEdit()
        {
            strategy = new CargoEditStrategy(this, false);
            var list = new FrameworkElementFactory(typeof(ListBox));
            list.SetValue(ItemsControl.ItemsSourceProperty, GetGridControl().ItemsSource);
            list.SetValue(ItemsControl.DisplayMemberPathProperty, nameof(CargoItem.Name));
            list.AddHandler(Selector.SelectionChangedEvent, new SelectionChangedEventHandler((sender, e) =>
            {
                if (((ListBox)sender).SelectedItem is CargoItem item)
                    TakeCargo(item.Id, item.Name, false);
            }));
            list.AddHandler(MouseLeftButtonUpEvent, new MouseButtonEventHandler((sender, e) => ClosePopup()));
            PopupContentTemplate = new ControlTemplate { VisualTree = list };
        }

        /// <summary>
        /// A cargo name given by the host is shown.
        /// </summary>
        private static void OnCargoChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var edit = (CargoEdit)d;
            if (edit.taking)
                return;
            edit.heldName = (string)e.NewValue;
            edit.SetCurrentValue(EditValueProperty, e.NewValue);
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == IsPopupOpenProperty && IsPopupOpen)
                Reload(typedName);
        }

        /// <summary>
        /// A value set while the editor has the focus is typed text: the popup lists the cargoes
        /// that hold it; a value bound while it has none is the name of the host's cargo.
        /// </summary>
        protected override void OnEditValueChanged(object oldValue, object newValue)
        {
            base.OnEditValueChanged(oldValue, newValue);
            if (!IsKeyboardFocusWithin)
            {
                heldName = newValue as string;
                return;
            }

            if (newValue != null && !(newValue is string))
                return;
            var text = (string)newValue ?? string.Empty;
            typedName = text != (heldName ?? string.Empty) ? text : null;
            if (typedName == null)
                return;
            if (IsPopupOpen)
                Reload(typedName);
            else
                ShowPopup();
        }

        private void Reload(string text)
        {
            strategy.DisplayFilter = text;
            strategy.UpdateDisplayFilter();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Key == Key.Enter)
                TakeTypedName();
        }

        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnLostKeyboardFocus(e);
            if (!IsKeyboardFocusWithin)
                TakeTypedName();
        }

        /// <summary>
        /// Takes the typed name: the stored cargo when exactly one bears it, else the name alone.
        /// </summary>
        private void TakeTypedName()
        {
            if (typedName == null)
                return;
            var name = typedName.Length == 0 ? null : typedName;
            var matches = name == null ? null : ServerStore.Records<CargoData>(CargoListVM.Kind).List(where: cargo => string.Equals(cargo.Name, name, StringComparison.OrdinalIgnoreCase));
            if (matches?.Count == 1)
                TakeCargo(matches[0].Id, matches[0].Value.Name, true);
            else
                TakeCargo(null, name, true);
        }

        /// <summary>
        /// The cargo becomes the editor's (its id and name, which the host's bindings write, and in
        /// a grid cell the row's cargo) and is told, with the folder it is kept in. Where the host
        /// finds other records that bear its name, they are given its id (the ids of the stored
        /// cargoes of the name, the one taken first).
        /// </summary>
        private void TakeCargo(int? id, string name, bool isByUserInput)
        {
            var records = ServerStore.Records<CargoData>(CargoListVM.Kind);
            var args = new CargoChangedEventArgs(id, name) { FolderId = id is int cargoId ? records.Find(cargoId)?.FolderId : null };
            var oldId = CargoId;
            typedName = null;
            taking = true;
            heldName = name;
            SetCurrentValue(EditValueProperty, name);
            SetCurrentValue(CargoProperty, name);
            SetCurrentValue(CargoIdProperty, id);
            taking = false;
            this.PostToCell(id, name);

            CargoChanged?.Invoke(this, args);
            if (id != null && !string.IsNullOrEmpty(name) && IsExistDuplicatedCargoNames?.Invoke(name) == true)
            {
                var ids = records.List(where: cargo => cargo.Name == name).Select(record => record.Id);
                ApplyDuplicatedCargoesId?.Invoke(this, new ItemRenamedEventArgs(name, id, name)
                {
                    DuplicatedAccounts = new[] { id.Value }.Concat(ids).Distinct().ToArray(),
                    OldId = oldId,
                    RowHandle = (DataContext as DevExpress.Xpf.Grid.EditGridCellData)?.RowData?.RowHandle?.Value ?? 0
                });
            }
            CargoValidated?.Invoke(this, args);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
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
    public class CargoEdit : StoredItemEdit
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

        public CargoEdit()
        {
            strategy = new CargoEditStrategy(this, false);
        }

        /// <summary>
        /// A cargo name given by the host is shown.
        /// </summary>
        private static void OnCargoChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var edit = (CargoEdit)d;
            if (!edit.Taking)
                edit.Show((string)e.NewValue);
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == IsPopupOpenProperty && IsPopupOpen)
                Reload(TypedName);
        }

        protected override IEnumerable<(int Id, string Name)> StoredNames() =>
            ServerStore.Records<CargoData>(CargoListVM.Kind).List().Select(record => (record.Id, record.Value.Name));

        /// <summary>
        /// The popup lists the cargoes that hold the typed text.
        /// </summary>
        protected override void Filter(string text)
        {
            if (IsPopupOpen)
                Reload(text);
            else
                ShowPopup();
        }

        private void Reload(string text)
        {
            strategy.DisplayFilter = text;
            strategy.UpdateDisplayFilter();
        }

        protected override void TakeRow(object row)
        {
            if (row is CargoItem item)
                Take(item.Id, item.Name, false);
        }

        /// <summary>
        /// The cargo becomes the editor's (its id and name, which the host's bindings write, and in
        /// a grid cell the row's cargo) and is told, with the folder it is kept in. Where the host
        /// finds other records that bear its name, they are given its id (<see cref="StoredItemEdit.DuplicatedIds" />).
        /// </summary>
        protected override void Take(int? id, string name, bool isByUserInput)
        {
            var args = new FolderItemEventArgs(id, name, false) { FolderId = id is int cargoId ? ServerStore.Records<CargoData>(CargoListVM.Kind).Find(cargoId)?.FolderId : null };
            var oldId = CargoId;
            HoldTaken(id, name, () =>
            {
                SetCurrentValue(EditValueProperty, name);
                SetCurrentValue(CargoProperty, name);
                SetCurrentValue(CargoIdProperty, id);
            });

            CargoChanged?.Invoke(this, args);
            if (DuplicatedIds(id, name, oldId, IsExistDuplicatedCargoNames) is ItemRenamedEventArgs duplicated)
                ApplyDuplicatedCargoesId?.Invoke(this, duplicated);
            CargoValidated?.Invoke(this, args);
        }
    }
}

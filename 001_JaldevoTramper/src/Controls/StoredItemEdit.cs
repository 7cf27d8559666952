using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.LookUp;
using Jaldevo.Tramper.Controls.Estimation;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// An editor of a stored record chosen by its name (the account and the cargo editors): its popup
    /// lists the rows it finds for the typed text, by their Name; a row picked there, or a name typed
    /// and left (or entered), is taken (<see cref="Take" />): a typed name as the stored record that
    /// alone bears it, whatever its case, else with no id.
    /// </summary>
    public abstract class StoredItemEdit : LookUpEdit
    {
        /// <summary>
        /// A name typed in the editor and not yet taken; null when there is none.
        /// </summary>
        private string typedName;

        protected StoredItemEdit()
        {
            var list = new FrameworkElementFactory(typeof(ListBox));
            list.SetValue(ItemsControl.ItemsSourceProperty, GetGridControl().ItemsSource);
            list.SetValue(ItemsControl.DisplayMemberPathProperty, "Name");
            list.AddHandler(Selector.SelectionChangedEvent, new SelectionChangedEventHandler((sender, e) => TakeRow(((ListBox)sender).SelectedItem)));
            list.AddHandler(MouseLeftButtonUpEvent, new MouseButtonEventHandler((sender, e) => ClosePopup()));
            PopupContentTemplate = new ControlTemplate { VisualTree = list };
        }

        /// <summary>
        /// The name of the record the editor holds, as the host gave it or as it was taken.
        /// </summary>
        protected string HeldName { get; private set; }

        /// <summary>
        /// Whether the editor is taking a record, so that the values it sets are not taken as the host's.
        /// </summary>
        protected bool Taking { get; private set; }

        /// <summary>
        /// The name typed and not yet taken, which the popup's rows hold; null when there is none.
        /// </summary>
        protected string TypedName => typedName;

        /// <summary>
        /// The stored records the editor chooses from, by their id and name.
        /// </summary>
        protected abstract IEnumerable<(int Id, string Name)> StoredNames();

        /// <summary>
        /// The popup lists the rows that meet the text typed.
        /// </summary>
        protected abstract void Filter(string text);

        /// <summary>
        /// A row picked in the popup is taken.
        /// </summary>
        protected abstract void TakeRow(object row);

        /// <summary>
        /// The record (a typed name that no single stored record bears: no id) becomes the editor's and is told.
        /// </summary>
        protected abstract void Take(int? id, string name, bool isByUserInput);

        /// <summary>
        /// A value bound while the editor has no focus is the host's record: its name.
        /// </summary>
        protected virtual void Hold(object value) => HeldName = value as string;

        /// <summary>
        /// A name given by the host is shown.
        /// </summary>
        protected void Show(string name)
        {
            HeldName = name;
            SetCurrentValue(EditValueProperty, name);
        }

        /// <summary>
        /// A value set while the editor has the focus is typed text, which the popup's rows hold; a
        /// value bound while it has none is the host's record (<see cref="Hold" />).
        /// </summary>
        protected override void OnEditValueChanged(object oldValue, object newValue)
        {
            base.OnEditValueChanged(oldValue, newValue);
            if (!IsKeyboardFocusWithin)
            {
                Hold(newValue);
                return;
            }

            if (newValue != null && !(newValue is string))
                return;
            var text = (string)newValue ?? string.Empty;
            typedName = text != (HeldName ?? string.Empty) ? text : null;
            if (typedName != null)
                Filter(typedName);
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
        /// Takes the typed name: the stored record when exactly one bears it, else the name alone.
        /// </summary>
        private void TakeTypedName()
        {
            if (typedName == null)
                return;
            var name = typedName.Length == 0 ? null : typedName;
            var matches = name == null ? null : StoredNames().Where(record => string.Equals(record.Name, name, StringComparison.OrdinalIgnoreCase)).ToList();
            if (matches?.Count == 1)
                Take(matches[0].Id, matches[0].Name, true);
            else
                Take(null, name, true);
        }

        /// <summary>
        /// The editor holds the record taken: <paramref name="setValues" /> sets its own values (which
        /// the host's bindings write), then in a grid cell the row's field takes it.
        /// </summary>
        protected void HoldTaken(int? id, string name, Action setValues)
        {
            typedName = null;
            Taking = true;
            HeldName = name;
            setValues();
            Taking = false;
            this.PostToCell(id, name);
        }

        /// <summary>
        /// Where the record taken has an id and the host finds other records that bear its name
        /// (<paramref name="isExistDuplicatedNames" /> answers true), what gives them that id: the ids
        /// of the stored records of the name, the one taken first, the id held before and the grid
        /// cell's row handle (0 outside a grid); null otherwise.
        /// </summary>
        protected ItemRenamedEventArgs DuplicatedIds(int? id, string name, int? oldId, Func<string, bool> isExistDuplicatedNames)
        {
            if (id == null || string.IsNullOrEmpty(name) || isExistDuplicatedNames?.Invoke(name) != true)
                return null;
            return new ItemRenamedEventArgs(name, id, name)
            {
                DuplicatedAccounts = new[] { id.Value }.Concat(StoredNames().Where(record => record.Name == name).Select(record => record.Id)).Distinct().ToArray(),
                OldId = oldId,
                RowHandle = (this.GetCellData() as EditGridCellData)?.RowData?.RowHandle?.Value ?? 0
            };
        }
    }
}

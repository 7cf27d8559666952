/*
 * Keeps an ordered list of port rotations, one selected rotation, and commands that edit the list.
 * Append and insert create an empty rotation whose read-only state is taken from IsReadOnly at
 * that moment, then select it. Remove drops the selected rotation and moves the selection to a
 * neighbour. Ports is the same collection as Items, and PortItems follows the selection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.ViewModel.TcOut
{
    /// <summary>
    /// The rotations of the ports of a time charter out and the one selected; its commands add,
    /// insert, remove and rename rotations.
    /// </summary>
    public class TimeCharterOutPortRotationVM : INotifyPropertyChanged
    {
        private TimeCharterOutPortRotationItemVM selectedItem;

        public TimeCharterOutPortRotationVM()
        {
            AppendPortCommand = new RelayCommand(_ => SelectedItem = Add(Items.Count));
            // Insert puts the new rotation before the selected one, or at the front when nothing
            // is selected. For example, with three rotations and the second selected, the new one
            // takes index 1.
            InsertPortCommand = new RelayCommand(_ => SelectedItem = Add(SelectedItem == null ? 0 : Items.IndexOf(SelectedItem)));
            RemovePortCommand = new RelayCommand(_ => Remove());
            // A parameter that is not a string sets the name to null.
            RenameCommand = new RelayCommand(name =>
            {
                if (SelectedItem != null)
                    SelectedItem.Name = name as string;
            });
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsReadOnly { get; set; }

        public ObservableCollection<TimeCharterOutPortRotationItemVM> Items { get; } = new ObservableCollection<TimeCharterOutPortRotationItemVM>();

        /// <summary>
        /// Returns the same collection, not a copy.
        /// </summary>
        public ObservableCollection<TimeCharterOutPortRotationItemVM> Ports => Items;

        public ICommand AppendPortCommand { get; }

        public ICommand InsertPortCommand { get; }

        public ICommand RemovePortCommand { get; }

        public ICommand RenameCommand { get; }

        public TimeCharterOutPortRotationItemVM SelectedItem
        {
            get => selectedItem;
            // Notifies every time, even when the same item is set again.
            set
            {
                selectedItem = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SelectedItem)));
            }
        }

        private TimeCharterOutPortRotationItemVM Add(int index)
        {
            // IsReadOnly is read when the rotation is made; changing it later does not touch
            // existing rotations.
            var item = new TimeCharterOutPortRotationItemVM(new TimeCharterOutPortRotationItem(), IsReadOnly);
            Items.Insert(index, item);
            return item;
        }

        private void Remove()
        {
            if (SelectedItem == null)
                return;

            // Example: removing index 2 of four leaves three, and index 2 is selected again.
            // Removing the last of three selects the new last at index 1, and removing the only
            // rotation clears the selection.
            int index = Items.IndexOf(SelectedItem);
            Items.Remove(SelectedItem);
            SelectedItem = Items.Count == 0 ? null : Items[System.Math.Min(index, Items.Count - 1)];
        }

        /// <summary>
        /// The ports of the selected rotation; null without a selection.
        /// </summary>
        public IList<TimeCharterOutPortItem> PortItems => SelectedItem?.PortItems;
    }
}

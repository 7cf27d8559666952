/*
 * Backs the time charter out port window. The constructor clones each of the sheet's rotations
 * into the rotation view model and selects the first, so edits stay off the sheet until Submit.
 * Submit replaces the sheet's rotation list with the edited rotations and its port list with every
 * rotation's ports in rotation order, then raises Updated. Updated is also raised when working
 * time is recalculated and when a bunker simulation is set. IsAllChecked and IsIndividualChecked
 * are two views of one flag.
 */
using System;
using System.ComponentModel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.ViewModel.TcOut
{
    /// <summary>
    /// The ports of a time charter out of an operation workbook, as TimeCharterOutPortWindow
    /// edits them: all at once (lump sum) or by rotation.
    /// </summary>
    public class TimeCharterOutPortVM : INotifyPropertyChanged
    {
        /// <summary>
        /// Starts at 100, and the setter notifies even when the value is unchanged.
        /// </summary>
        private double windowScale = 100.0;
        /// <summary>
        /// Starts with all ports changed at once.
        /// </summary>
        private bool isAllChecked = true;

        public TimeCharterOutPortVM(TimeCharterSheet sheet, OperationWorkbook workbook, bool isReadOnly)
        {
            Sheet = sheet;
            Workbook = workbook;
            IsReadOnly = isReadOnly;
            // Applies only to rotations added later through the commands; the cloned rotations
            // below get isReadOnly directly.
            Rotation.IsReadOnly = isReadOnly;
            foreach (var item in sheet.OutPortSection.Rotation.Items)
                Rotation.Items.Add(new TimeCharterOutPortRotationItemVM((TimeCharterOutPortRotationItem)item.Clone(), isReadOnly));
            // A sheet without rotations leaves nothing selected, so PortItems is null until a
            // rotation is added.
            Rotation.SelectedItem = Rotation.Items.Count > 0 ? Rotation.Items[0] : null;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler<GetBypassEcaDistanceEventArgs> GetBypassEcaDistance;

        public event EventHandler<GetDistanceEndEventArgs> GetDistanceEnd;

        public event EventHandler Updated;

        public TimeCharterSheet Sheet { get; }

        public OperationWorkbook Workbook { get; }

        public bool IsReadOnly { get; }

        public bool IsLoading { get; private set; }

        public bool IsDecriptingRecord { get; private set; }

        public bool RdmlReadOnlyMargin { get; private set; }

        public TimeCharterOutPortRotationVM Rotation { get; } = new TimeCharterOutPortRotationVM();

        public TimeCharterOutBunkerSimulation BunkerSimulation { get; private set; }

        public double WindowScale
        {
            get => windowScale;
            set
            {
                windowScale = value;
                OnPropertyChanged(nameof(WindowScale));
            }
        }

        /// <summary>
        /// Whether the ports are changed all at once; otherwise each rotation is changed alone.
        /// </summary>
        public bool IsAllChecked
        {
            get => isAllChecked;
            set
            {
                // Both names are notified because IsIndividualChecked is the negation of this
                // flag, and setting IsIndividualChecked comes back through this setter.
                isAllChecked = value;
                OnPropertyChanged(nameof(IsAllChecked));
                OnPropertyChanged(nameof(IsIndividualChecked));
            }
        }

        public bool IsIndividualChecked
        {
            get => !isAllChecked;
            set => IsAllChecked = !value;
        }

        /// <summary>
        /// Takes the edited rotations into the sheet: its rotations, and its ports (those of each
        /// rotation in turn).
        /// </summary>
        public void Submit()
        {
            var section = Sheet.OutPortSection;
            // New collections replace the sheet's lists rather than being filled in place, and
            // they keep the rotations' order.
            section.Rotation.Items = new System.Collections.ObjectModel.ObservableCollection<TimeCharterOutPortRotationItem>(System.Linq.Enumerable.Select(Rotation.Items, item => item.Item));
            // Example: rotation A with ports 1 and 2, then rotation B with port 3, give the sheet
            // the ports 1, 2, 3.
            section.Items = new System.Collections.ObjectModel.ObservableCollection<TimeCharterOutPortItem>(System.Linq.Enumerable.SelectMany(Rotation.Items, item => item.PortItems));
            Updated?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Whether a working port can be added to the rotation.
        /// </summary>
        public bool ValidateWorkingPort() => false;

        /// <summary>
        /// Raises Updated and does nothing else.
        /// </summary>
        public void RecalculateWorkingTime() => Updated?.Invoke(this, EventArgs.Empty);

        public void SetBunkerSimulation(TimeCharterOutBunkerSimulation bunkerSimulation)
        {
            BunkerSimulation = bunkerSimulation;
            // Listeners are told after the simulation is stored, so they read the new one.
            Updated?.Invoke(this, EventArgs.Empty);
        }

        public void SetCurrentPortSection(TimeCharterOutPortSection portSection, TimeCharterOutBunkerSimulation bunkerSimulation)
        {
            BunkerSimulation = bunkerSimulation;
            Updated?.Invoke(this, EventArgs.Empty);
        }

        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}

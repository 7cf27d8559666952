using System;
using System.Collections.ObjectModel;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// Rows of a list of a hire statement invoice whose date cells the detail control edits.
    /// </summary>
    public class HireSoaItemCollection : ObservableCollection<object>
    {
        private readonly Func<object> newRow;

        public HireSoaItemCollection()
        {
        }

        /// <param name="newRow">Makes a new line of the list's type.</param>
        public HireSoaItemCollection(Func<object> newRow) => this.newRow = newRow;

        /// <summary>
        /// A new line of the list's type, as a row added in its grid or by its add button is; null
        /// for a list of no one line type.
        /// </summary>
        public object NewRow() => newRow?.Invoke();

        /// <summary>
        /// Takes the date a cell editor changed: the row dates that held the old value get the new
        /// one, and a hire line that started at it starts at the new one too.
        /// </summary>
        public void ChangeTime(DateTimeChangeEventArgs e)
        {
            if (e.OldValue == e.NewValue)
                return;
            foreach (var row in this)
            {
                switch (row)
                {
                    case Types.Balancing.Soa.HireSoaHireItem hire:
                        if (hire.EndTime == e.OldValue)
                            hire.EndTime = e.NewValue;
                        else if (hire.StartTime == e.OldValue)
                            hire.StartTime = e.NewValue;
                        break;
                    case Types.Balancing.Soa.SoaOtherItem other when other.Date == e.OldValue:
                        other.Date = e.NewValue;
                        break;
                    case Types.Balancing.Soa.SoaPayment payment when payment.Date == e.OldValue:
                        payment.Date = e.NewValue;
                        break;
                    case HireSoaOffHireViewItem offHire:
                        if (offHire.OffHire.PortStartTime == e.OldValue)
                            offHire.OffHire.PortStartTime = e.NewValue;
                        else if (offHire.OffHire.PortEndTime == e.OldValue)
                            offHire.OffHire.PortEndTime = e.NewValue;
                        break;
                }
            }
        }

        public void ChangeTime(DateTimeChangeEventArgs e, bool isBalancing) => ChangeTime(e);

        public void ChangeTime(DateTimeChangeEventArgs e, object view) => ChangeTime(e);

        public void ChangeBunkerItemTime(HireSoaOffHireViewItem offHire, DateTimeChangeEventArgs e) => ChangeTime(e);

        public void ChangeOtherItemTime(HireSoaOffHireViewItem offHire, DateTimeChangeEventArgs e) => ChangeTime(e);
    }
}

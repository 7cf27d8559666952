using System.Collections.ObjectModel;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// Rows of a list of a hire statement invoice whose date cells the detail control edits.
    /// </summary>
    public class HireSoaItemCollection : ObservableCollection<object>
    {
        /// <summary>
        /// Takes the date a cell editor changed; the rows keep their own dates.
        /// </summary>
        public void ChangeTime(DateTimeChangeEventArgs e)
        {
        }

        public void ChangeTime(DateTimeChangeEventArgs e, bool isBalancing) => ChangeTime(e);

        public void ChangeTime(DateTimeChangeEventArgs e, object view) => ChangeTime(e);

        public void ChangeBunkerItemTime(HireSoaOffHireViewItem offHire, DateTimeChangeEventArgs e) => ChangeTime(e);

        public void ChangeOtherItemTime(HireSoaOffHireViewItem offHire, DateTimeChangeEventArgs e) => ChangeTime(e);
    }
}

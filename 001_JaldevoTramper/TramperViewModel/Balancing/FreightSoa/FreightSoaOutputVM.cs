using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Jaldevo.Tramper.Model.Balancing.FreightSoa;

namespace Jaldevo.Tramper.ViewModel.Balancing.FreightSoa
{
    /// <summary>
    /// The output of a freight statement invoice: its lines, its due date, and the lines to highlight.
    /// </summary>
    public class FreightSoaOutputVM : ObservableCollection<FreightSoaOutput>
    {
        private DateTime? date;
        private HighlightSource highlightSource;

        public event Action HighlightSourceChanged;

        /// <summary>
        /// The due date of the invoice.
        /// </summary>
        public DateTime? Date
        {
            get => date;
            set
            {
                date = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Date)));
            }
        }

        /// <summary>
        /// True for a row that sums other rows.
        /// </summary>
        public bool IsAggregate { get; set; }

        public HighlightSource HighlightSource
        {
            get => highlightSource;
            set
            {
                highlightSource = value;
                HighlightSourceChanged?.Invoke();
            }
        }

        /// <summary>
        /// Whether the due date is past: the list shows it in red.
        /// </summary>
        public bool DateHighlight() => Date.HasValue && Date.Value.Date < DateTime.Today;

        /// <summary>
        /// Tells the bindings that every line may have changed.
        /// </summary>
        public void Refresh() => OnCollectionChanged(new System.Collections.Specialized.NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Reset));
    }
}

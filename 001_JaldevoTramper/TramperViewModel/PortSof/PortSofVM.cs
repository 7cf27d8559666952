using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.ViewModel.PortSof
{
    /// <summary>
    /// View model of a port's statement of facts.
    /// </summary>
    public class PortSofVM
    {
        private IEnumerable<object> highlightSource = new object[0];

        public ObservableCollection<PortSofViewItem> Items { get; } = new ObservableCollection<PortSofViewItem>();

        /// <summary>
        /// The objects whose rows are to be highlighted.
        /// </summary>
        public IEnumerable<object> HighlightSource
        {
            get => highlightSource;
            set
            {
                highlightSource = value ?? new object[0];
                HighlightSourceChanged?.Invoke();
            }
        }

        public event Action HighlightSourceChanged;
    }
}

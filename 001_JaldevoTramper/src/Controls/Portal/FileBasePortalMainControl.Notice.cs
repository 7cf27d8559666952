using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Jaldevo.Tramper.ViewModel.Portal;

namespace Jaldevo.Tramper.Controls.Portal
{
    public partial class FileBasePortalMainControl
    {
        public void InitializeViewModel(FileBasePortalMainVM vm)
        {
            viewModel = vm;
            DataContext = vm;
        }

        private IEnumerable<NoticeMemo> notice;

        /// <summary>
        /// The notices the page shows; the notice button is shown while there are any.
        /// </summary>
        public IEnumerable<NoticeMemo> Notice
        {
            get => notice;
            set
            {
                notice = value;
                sbNotice.Visibility = notice != null && notice.Any() ? Visibility.Visible : Visibility.Collapsed;
            }
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Jaldevo.Tramper.ViewModel.Portal;

namespace Jaldevo.Tramper.Controls.Portal
{
    public partial class ServerBasePortalMainControl
    {
        private IEnumerable<NoticeMemo> notice;

        /// <summary>
        /// The notices the page shows: the first one's text, and the notice button while there are any.
        /// </summary>
        public IEnumerable<NoticeMemo> Notice
        {
            get => notice;
            set
            {
                notice = value;
                lbNotice.Content = notice?.FirstOrDefault()?.Text;
                btnNotice.Visibility = notice != null && notice.Any() ? Visibility.Visible : Visibility.Collapsed;
            }
        }
    }
}

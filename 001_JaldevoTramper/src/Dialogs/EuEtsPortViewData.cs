using Jaldevo.Types;
using Jaldevo.Tramper.Types.Ets;
using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// Bindable container for the port grid, its aggregate and the totals grid.
    /// </summary>
    public class EuEtsPortViewData : ObservableData
    {
        /// <summary>
        /// Fields start as empty instances, so bindings never see null until a setter assigns one.
        /// </summary>
        private ObservableCollection<EuEtsPortViewItem> items = new();
        private EuEtsPortTotal total = new();
        private ObservableCollection<EuEtsPortTotalViewItem> totalItems = new();

        /// <summary>
        /// 포트 아이템 컬렉션 (뷰 테이블 바인딩 대상)
        /// </summary>
        public ObservableCollection<EuEtsPortViewItem> Items
        {
            get { return items; }
            set
            {
                // Replacing the whole collection raises a change notification; adding to the
                // existing one relies on the collection's own events.
                SetField(ref items, value);
            }
        }

        /// <summary>
        /// 포트 집계 항목
        /// </summary>
        public EuEtsPortTotal Total
        {
            get { return total; }
            set
            {
                SetField(ref total, value);
            }
        }

        /// <summary>
        /// 합계 아이템 컬렉션 (뷰 테이블 바인딩 대상)
        /// </summary>
        public ObservableCollection<EuEtsPortTotalViewItem> TotalItems
        {
            get { return totalItems; }
            set
            {
                SetField(ref totalItems, value);
            }
        }
    }
}

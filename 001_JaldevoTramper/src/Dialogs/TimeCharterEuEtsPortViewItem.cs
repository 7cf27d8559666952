using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// Port row for time-charter estimates, linked to its time-charter port item.
    /// </summary>
    public class TimeCharterEuEtsPortViewItem : EuEtsPortViewItem
    {
        private TimeCharterPortItem portItem = null;

        /// <summary>
        /// 정기용선 포트 아이템
        /// </summary>
        public TimeCharterPortItem PortItem
        {
            get => portItem;
            set => SetField(ref portItem, value);
        }

        public override object Clone()
        {
            // Base clone copies the EU ETS items; this port item is cloned too when it is
            // assigned.
            var clone = (TimeCharterEuEtsPortViewItem)base.Clone();

            // PortItem 복제
            clone.PortItem = (TimeCharterPortItem)portItem?.Clone();

            return clone;
        }

        /// <summary>
        /// 정기용선 포트 아이템 존재 여부 반환
        /// </summary>
        public override bool IsExistPortItem()
        {
            // False leaves the row's option collapsed.
            return this.portItem != null? true : false;
        }
    }
}

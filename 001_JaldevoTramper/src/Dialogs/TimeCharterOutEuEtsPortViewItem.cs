using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// Port row for time-charter-out estimates, which also marks delivery and redelivery ports.
    /// </summary>
    public class TimeCharterOutEuEtsPortViewItem : EuEtsPortViewItem
    {
        private TimeCharterOutPortItem portItem = null;
        /// <summary>
        /// Kept apart from IsFirstItem and IsLastItem in the base, so a row's grid position and its
        /// delivery role can differ.
        /// </summary>
        private bool isFirstDelivery = false;
        private bool isLastRedelivery = false;

        /// <summary>
        /// 정기용선항차 포트 아이템
        /// </summary>
        public TimeCharterOutPortItem PortItem
        {
            get => portItem;
            set => SetField(ref portItem, value);
        }

        /// <summary>
        /// 인도 포트 여부
        /// </summary>
        public bool IsFirstDelivery
        {
            get => isFirstDelivery;
            set => SetField(ref isFirstDelivery, value);
        }

        /// <summary>
        /// 반선 포트 여부
        /// </summary>
        public bool IsLastRedelivery
        {
            get => isLastRedelivery;
            set => SetField(ref isLastRedelivery, value);
        }

        public override object Clone()
        {
            // Flags are value copies from the base shallow clone; only the port item needs a deep
            // clone, when it is present.
            var clone = (TimeCharterOutEuEtsPortViewItem)base.Clone();

            // PortItem 복제
            clone.PortItem = (TimeCharterOutPortItem)portItem?.Clone();

            return clone;
        }

        /// <summary>
        /// 정기용선항차(out) 포트 아이템 존재 여부 반환
        /// </summary>
        public override bool IsExistPortItem()
        {
            // Rows without a port item hide their option.
            return this.portItem != null ? true : false;
        }
    }
}

using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// Port row for voyage estimates, linked to its voyage port item.
    /// </summary>
    public class VoyageEuEtsPortViewItem : EuEtsPortViewItem
    {
        private VoyagePortItem portItem = null;

        /// <summary>
        /// 항차 포트 아이템
        /// </summary>
        public VoyagePortItem PortItem
        {
            get => portItem;
            set => SetField(ref portItem, value);
        }

        public override object Clone()
        {
            // Base clone already copied the EU ETS items; the port item is cloned here when it is
            // set.
            var clone = (VoyageEuEtsPortViewItem)base.Clone();

            // PortItem 복제
            clone.PortItem = (VoyagePortItem)portItem?.Clone();

            return clone;
        }

        /// <summary>
        /// 항차 포트 아이템 존재 여부 반환
        /// </summary>
        public override bool IsExistPortItem()
        {
            // Drives the option visibility converter.
            return this.portItem != null? true : false;
        }
    }
}

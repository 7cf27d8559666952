using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Types {
    public class ReportMutiDurationItem {
        /// <summary>
        /// 图表对象
        /// </summary>
        public TimeCharterCpMultiItem HeadItem { get; set; }

        /// <summary>
        /// 偏差对象
        /// </summary>
        public TimeCharterCpMultiItem SubItem { get; set; }

        /// <summary>
        /// 判断联合图对象是否都为空值
        /// </summary>
        public bool IsEmpty() {
            // Returns true only when both HeadItem and SubItem are null; a single non-null part
            // makes the pair non-empty.
            if ((HeadItem != null || SubItem != null) == false) return true;
            return false;
        }

        /// <summary>
        /// The head and sub charter party items under the names the sheet reports give them.
        /// </summary>
        public TimeCharterCpMultiItem HeadCpItem { get => HeadItem; set => HeadItem = value; }

        public TimeCharterCpMultiItem SubCpItem { get => SubItem; set => SubItem = value; }

        public TimeCharterCpMultiItem HeadCpMultiDurationItem { get => HeadItem; set => HeadItem = value; }

        public TimeCharterCpMultiItem SubCpMultiDurationItem { get => SubItem; set => SubItem = value; }
    }
}

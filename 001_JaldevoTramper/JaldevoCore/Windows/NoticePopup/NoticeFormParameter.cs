using System;
using JaldevoCore.Enumerations;

namespace JaldevoCore.Windows.NoticePopup
{
    /// <summary>
    /// What a notice popup shows and what clicking it does.
    /// </summary>
    public class NoticeFormParameter
    {
        public string Caption { get; set; }
        public string Description { get; set; }
        public Action ClickAction { get; set; }
        public NoticePopupIconType IconType { get; set; }
    }
}

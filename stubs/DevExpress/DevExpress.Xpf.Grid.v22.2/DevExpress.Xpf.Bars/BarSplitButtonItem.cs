// Stand-in for DevExpress BarSplitButtonItem: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Bars
{
    /// <summary>
    /// Only stores PopupControl; unlike DevExpress, nothing here opens it when the split arrow is
    /// clicked.
    /// </summary>
    public class BarSplitButtonItem : BarButtonItem
    {
        public static readonly DependencyProperty PopupControlProperty = DependencyProperty.Register(nameof(PopupControl), typeof(IPopupControl), typeof(BarSplitButtonItem), new PropertyMetadata(default(IPopupControl)));
        public IPopupControl PopupControl { get => (IPopupControl)GetValue(PopupControlProperty); set => SetValue(PopupControlProperty, value); }
        public static readonly DependencyProperty ActAsDropDownProperty = DependencyProperty.Register(nameof(ActAsDropDown), typeof(bool), typeof(BarSplitButtonItem), new PropertyMetadata(default(bool)));
        public bool ActAsDropDown { get => (bool)GetValue(ActAsDropDownProperty); set => SetValue(ActAsDropDownProperty, value); }
    }
}

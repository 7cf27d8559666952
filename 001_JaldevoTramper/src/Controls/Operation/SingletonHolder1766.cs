using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class SingletonHolder1766
    {
        /// <summary>
        /// The view model of the control's sheet.
        /// </summary>
        internal static TimeCharterVM cebv(TimeCharterPortControl control) => control.DataContext as TimeCharterVM;
    }
}

using System.Windows;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class TimeCharterControl
    {
        /// <summary>
        /// The rows of the port section: the routing point list opens as tall as they are.
        /// </summary>
        public int RoutingPointRowSpan => SheetVM?.TimeCharterSheet.Port.Count ?? 0;

        /// <summary>
        /// The part of the result section whose voyage cost cell opens the C-BASE calculator.
        /// </summary>
        public FrameworkElement CharterBaseButton => ucResultSection.gOperationSection;

        /// <summary>
        /// Moves the focus to the sheet shown.
        /// </summary>
        public void Focus(Jaldevo.Tramper.ViewModel.Estimation.TimeCharterVM timeCharterVM)
        {
            if (timeCharterVM != null)
                SheetVM = timeCharterVM;
            Focus();
        }
    }
}

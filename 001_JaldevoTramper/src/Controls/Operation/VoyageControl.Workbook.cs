using Jaldevo.App.Windows;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class VoyageControl
    {
        /// <summary>
        /// The result section's tables, next to which the workbook window places its dialogs.
        /// </summary>
        public FrameworkElement ExpenseTable => ucResultSection.gVoyageExpense1;

        public FrameworkElement RevenueTable => ucResultSection.gVoyageExpense2;

        public FrameworkElement ResultTable => ucResultSection.gVoyageResult1;

        /// <summary>
        /// True while a dialog opened over the sheet (the result summary) is shown.
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// A dialog position below the port section.
        /// </summary>
        public WindowPosition CalculatePosition() => new WindowPosition(ucPortSection, WindowPositionType.Bottom);

        /// <summary>
        /// A dialog position below the port section for a dialog of the given height plus the
        /// extra height of its rows.
        /// </summary>
        public WindowPosition CalculatePositionWithMaxHeight(double height = 0, double rowsHeight = 0) =>
            new WindowPosition(0, ucPortSection.ActualHeight, ucPortSection.ActualWidth, height + rowsHeight, WindowPositionType.Bottom, ucPortSection);
    }
}

using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class VoyageControl
    {
        public static readonly DependencyProperty SheetProperty =
            DependencyProperty.Register(nameof(Sheet), typeof(ISheetVM), typeof(VoyageControl), new PropertyMetadata(null, OnSheetChanged));

        /// <summary>
        /// The workbook's selected sheet: a voyage sheet is handed to the sections (the vessel
        /// section its vessel); for another sheet the sections get none.
        /// </summary>
        public ISheetVM Sheet
        {
            get => (ISheetVM)GetValue(SheetProperty);
            set => SetValue(SheetProperty, value);
        }

        private static void OnSheetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (VoyageControl)d;
            var voyageVM = e.NewValue as VoyageVM;
            control.ucVesselSection.DataContext = voyageVM?.Sheet.VesselSection;
            control.ucCargoSection.DataContext = control.ucPortSection.DataContext = control.ucResultSection.DataContext = voyageVM;
        }

        /// <summary>
        /// An edited cargo or port value tells the workbook that the sheet changed, which works its result out again.
        /// </summary>
        private void Section_ValueChanged(object sender, System.EventArgs e) => (Sheet as VoyageVM)?.RaiseSheetUpdated();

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

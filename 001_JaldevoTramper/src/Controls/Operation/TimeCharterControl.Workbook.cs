using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class TimeCharterControl
    {
        public static readonly DependencyProperty SheetProperty =
            DependencyProperty.Register(nameof(Sheet), typeof(ISheetVM), typeof(TimeCharterControl), new PropertyMetadata(null, OnSheetChanged));

        /// <summary>
        /// The workbook's selected sheet: a time charter sheet is handed to the sections (the
        /// vessel section its vessel, each charter party section its charter party); for another
        /// sheet the sections get none.
        /// </summary>
        public ISheetVM Sheet
        {
            get => (ISheetVM)GetValue(SheetProperty);
            set => SetValue(SheetProperty, value);
        }

        private static void OnSheetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (TimeCharterControl)d;
            var timeCharterVM = e.NewValue as Jaldevo.Tramper.ViewModel.Operation.TimeCharterVM;
            control.ucVesselSection.DataContext = timeCharterVM?.Sheet.VesselSection;
            control.ucHeadCp.DataContext = timeCharterVM?.Sheet.HeadCp;
            control.ucSubCp.DataContext = timeCharterVM?.Sheet.SubCp;
            control.ucHeadCp.SheetVM = control.ucSubCp.SheetVM = timeCharterVM;
            control.ucPortSection.DataContext = control.ucResultSection.DataContext = timeCharterVM;
        }

        /// <summary>
        /// A dialog position by this sheet control.
        /// </summary>
        public WindowPosition PreferredWindowPosition(WindowPositionType positionType, bool keepInsideOwner = false) =>
            new WindowPosition(this, positionType);

        /// <summary>
        /// The routing points of the sheet's selected port; empty when it has none.
        /// </summary>
        public System.Collections.Generic.IList<object> PortRouting =>
            System.Linq.Enumerable.ElementAtOrDefault(SheetVM.Sheet.PortCalls.Items, SheetVM.SelectedPortIndex)?.RoutingPoints
            ?? new System.Collections.Generic.List<object>();

        /// <summary>
        /// The port grid, whose routing point column opens the routing point list.
        /// </summary>
        public System.Windows.Media.Visual PortRoutingPointButton => PortGrid;

        /// <summary>
        /// A port picked (or cleared) in the port grid, which the grid has put into its row: the
        /// sheet is updated.
        /// </summary>
        private void UcPortSection_PortChanged(object sender, System.EventArgs e) => SheetVM.RaiseSheetUpdated();
    }
}

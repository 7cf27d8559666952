using System.Windows;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class VoyageControl
    {
        /// <summary>
        /// Where the port section starts in the control: the canal port window opens there.
        /// </summary>
        public Point CanalPortRelativePoint => ucPortSection.TranslatePoint(new Point(), this);

        public int SelectedPortIndex => SheetVM?.SelectedPortIndex ?? 0;

        public int SelectedCargoIndex => SheetVM?.CargoIndex ?? 0;

        /// <summary>
        /// The cargo section, beside which the cargo liner term window opens.
        /// </summary>
        public FrameworkElement CargoLinerTermBorder => ucCargoSection;

        /// <summary>
        /// Where the cargo rows start in the cargo section.
        /// </summary>
        public Point CargoLinerTermRelativePoint => ucCargoSection.gcGridControl.TranslatePoint(new Point(), ucCargoSection);

        /// <summary>
        /// The result section, which shows the other incomes and expenses.
        /// </summary>
        public FrameworkElement UcOthers => ucResultSection;

        /// <summary>
        /// The port section, below whose rows the port and speed option windows open.
        /// </summary>
        public FrameworkElement LoadPort => ucPortSection;

        public int PortRowCount => SheetVM?.VoyageSheet.PortSection.PortList.Count ?? 0;

        public FrameworkElement ResultPlusButton => ucResultSection.btnResultPlus;

        /// <summary>
        /// The result section, beside which the hire window opens.
        /// </summary>
        public FrameworkElement Hire => ucResultSection;

        /// <summary>
        /// The port section, beside which the emission window opens.
        /// </summary>
        public FrameworkElement Routing => ucPortSection;

        /// <summary>
        /// Marks the bunker consumption as not filled in, or takes the mark away.
        /// </summary>
        public void BunkerUnfilled(bool isUnfilled) => ucResultSection.bdConsumption.Visibility = isUnfilled ? Visibility.Visible : Visibility.Collapsed;

        /// <summary>
        /// Shows the sheet and moves the focus to it: the sections take the sheet (the vessel
        /// section its vessel) as their data context.
        /// </summary>
        public void Focus(Jaldevo.Tramper.ViewModel.Estimation.VoyageVM voyageVM)
        {
            if (voyageVM != null)
            {
                SheetVM = voyageVM;
                ucVesselSection.DataContext = voyageVM.VoyageSheet.VesselSection;
                ucCargoSection.DataContext = ucPortSection.DataContext = ucResultSection.DataContext = voyageVM;
            }
            Focus();
        }
    }
}

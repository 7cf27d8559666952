namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// CargoReletWorkbookResultControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class CargoReletWorkbookResultControl
    {
        /// <summary>
        /// Has no members beyond construction; the XAML root holds no child elements.
        /// </summary>
        public CargoReletWorkbookResultControl()
        {
            // Loads the XAML layout, which also creates the ucCargoReletWorkbookResult name.
            InitializeComponent();
        }
    }
}

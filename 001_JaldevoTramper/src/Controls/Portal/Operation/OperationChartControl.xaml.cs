/*
 * Code-behind for a WPF chart user control. It exposes two bool dependency properties, both
 * defaulting to true, and reads its view model from DataContext. When the balance editor is
 * cleared, it writes the editor's old value back into the view model's TotalCost.
 */
namespace Jaldevo.Tramper.Controls.Portal.Operation
{
    using DevExpress.Xpf.Charts;
    using DevExpress.Xpf.Editors;
    using Jaldevo.App.Controls;
    using Jaldevo.Tramper.ViewModel.Operation;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;

    /// <summary>
    /// Interaction logic for OperationChartControl.xaml
    /// </summary>
    public partial class OperationChartControl : UserControl
    {
        #region Properties
        /// <summary>
        /// The DataContext is cast again on every access, so it must be an OperationCalendarVM
        /// whenever the handler runs.
        /// </summary>
        private OperationCalendarVM ViewModel { get { return (OperationCalendarVM)this.DataContext; } }
        public static readonly DependencyProperty UseAnimationProperty = DependencyProperty.Register("UseAnimation", typeof(bool), typeof(OperationChartControl), new PropertyMetadata(true));
        public bool UseAnimation { get => (bool)GetValue(UseAnimationProperty); set => SetValue(UseAnimationProperty, value); }

        public static readonly DependencyProperty ShowBorderProperty = DependencyProperty.Register("ShowBorder", typeof(bool), typeof(OperationChartControl), new PropertyMetadata(true));

        public bool ShowBorder { get => (bool)GetValue(ShowBorderProperty); set => SetValue(ShowBorderProperty, value); }

        #endregion

        #region Constructors
        public OperationChartControl()
        {
            // This creates the XAML-named elements, such as SeInitialChartBalance, that the
            // handler below reads.
            InitializeComponent();
        }
        #endregion

        #region Events

        private void SeInitialChartBalance_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            // Edits that leave the editor non-empty return here untouched.
            if (!SeInitialChartBalance.IsEmpty())
                return;
            // Only a double old value is copied back. For example, clearing a value of 1500.0 sets
            // TotalCost to 1500.0, while a null old value leaves TotalCost unchanged. The edit
            // itself is not cancelled.
            if (e.OldValue is double oldValue)
                ViewModel.TotalCost = oldValue;
        }
        #endregion
    }
}

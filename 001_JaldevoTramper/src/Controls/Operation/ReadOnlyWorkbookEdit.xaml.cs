/*
 * A button editor that shows a workbook's name as its text and opens that workbook in a window
 * when its button is clicked. WorkbookName feeds the displayed text, and WorkbookId decides which
 * workbook opens. SetReadOnlyBackground switches the background between the application's
 * ReadOnlyCellBackground brush and transparent, but that switch runs only when the property value
 * changes.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.Types;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class ReadOnlyWorkbookEdit : ButtonEdit
    {
        /// <summary>
        /// The default is 0 even though the type is int?, and the property binds two-way by
        /// default, so a bound source receives changes.
        /// </summary>
        public static readonly DependencyProperty WorkbookIdProperty = DependencyProperty.Register(
            nameof(WorkbookId),
            typeof(int?),
            typeof(ReadOnlyWorkbookEdit),
            new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static readonly DependencyProperty WorkbookNameProperty = DependencyProperty.Register(
            nameof(WorkbookName),
            typeof(string),
            typeof(ReadOnlyWorkbookEdit),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// Defaults to true, and its callback recomputes Background only when the value changes.
        /// </summary>
        public static readonly DependencyProperty SetReadOnlyBackgroundProperty = DependencyProperty.Register(
            nameof(SetReadOnlyBackground), typeof(bool),

            typeof(ReadOnlyWorkbookEdit), new PropertyMetadata(true, OnSetReadOnlyBackgroundChanged));

        public int? WorkbookId
        {
            get { return (int?)GetValue(WorkbookIdProperty); }
            set { SetValue(WorkbookIdProperty, value); }
        }

        public string WorkbookName
        {
            get { return (string)GetValue(WorkbookNameProperty); }
            set { SetValue(WorkbookNameProperty, value); }
        }

        public bool SetReadOnlyBackground
        {
            get { return (bool)GetValue(SetReadOnlyBackgroundProperty); }
            set { SetValue(SetReadOnlyBackgroundProperty, value); }
        }

        private static void OnSetReadOnlyBackgroundChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ReadOnlyWorkbookEdit edit)
                edit.UpdateBackground();
        }

        /// <summary>
        /// Binding EditValue to this control's own WorkbookName makes the shown text follow the
        /// name property.
        /// </summary>
        public ReadOnlyWorkbookEdit() : base()
        {
            // This call is required by the designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call.
            SetBinding(EditValueProperty, new Binding(nameof(WorkbookName)) { Source = this });
        }

        private void UpdateBackground()
        {
            // FindResource throws if no ReadOnlyCellBackground resource can be found.
            Background = SetReadOnlyBackground ? (Brush)Application.Current.FindResource("ReadOnlyCellBackground") : Brushes.Transparent;
        }

        private void BtnOpen_Click(object sender, RoutedEventArgs e)
        {
            var workbookId = WorkbookId;
            var window = this.GetParent<Window>();

            // A null, zero or negative id makes the click do nothing, so the default id of 0 opens
            // nothing.
            if (workbookId.HasValue && WorkbookId.Value > 0)
            {
                // ShowWaiting gets a factory that builds the WorkbookWindow in EditVersion mode,
                // and Show is then called on what it returns.
                window.ShowWaiting(() => new Windows.Operation.WorkbookWindow(WorkbookId.Value, window, OpenType.EditVersion, false)).Show();
            }
        }
    }
}

/*
 * Shows an icon for the bound workbook type, choosing a small or full-size image from the
 * element's current rendered size. Both the property change callback and the size-changed handler
 * call UpdateImage, so the icon follows either a new type or a resize. Only Estimator and Tramper
 * select an image.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// WorkbookTypeImage.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class WorkbookTypeImage : Image
    {
        /// <summary>
        /// Static, so each bitmap is created once and shared by every instance of the control.
        /// </summary>
        private static readonly ImageSource EstimatorIcon16 = new BitmapImage(new Uri("/Resources/Workbook/Estimator16x16.png", UriKind.Relative));
        private static readonly ImageSource EstimatorIcon = new BitmapImage(new Uri("/Resources/Workbook/Estimator.png", UriKind.Relative));
        private static readonly ImageSource TramperIcon16 = new BitmapImage(new Uri("/Resources/Workbook/Tramper16x16.png", UriKind.Relative));
        private static readonly ImageSource TramperIcon = new BitmapImage(new Uri("/Resources/Workbook/Tramper.png", UriKind.Relative));
        /// <summary>
        /// Defaults to null; WPF calls WorkbookTypeChanged only when the effective value changes.
        /// </summary>
        public static readonly DependencyProperty WorkbookTypeProperty = DependencyProperty.Register("WorkbookType",
               typeof(WorkbookType?), typeof(WorkbookTypeImage), new PropertyMetadata(null, WorkbookTypeChanged));

        public WorkbookType? WorkbookType
        {
            get { return (WorkbookType?)GetValue(WorkbookTypeProperty); }
            set { SetValue(WorkbookTypeProperty, value); }
        }

        private static void WorkbookTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as WorkbookTypeImage)?.UpdateImage();
        }

        public WorkbookTypeImage()
        {
            this.InitializeComponent();
        }

        private void UpdateImage()
        {
            WorkbookType? workbookType = this.WorkbookType;
            if (workbookType == Types.WorkbookType.Estimator)
            {
                // Both dimensions must be 16 or less for the small icon, so a 16 by 24 element
                // gets the full icon. Before layout ActualWidth and ActualHeight are 0, so the
                // small icon is picked until a size change re-runs this.
                if (this.ActualWidth <= 16 && this.ActualHeight <= 16)
                {
                    this.Source = EstimatorIcon16;
                }
                else
                {
                    this.Source = EstimatorIcon;
                }
            }
            else if (workbookType == Types.WorkbookType.Tramper)
            {
                if (this.ActualWidth <= 16 && this.ActualHeight <= 16)
                {
                    this.Source = TramperIcon16;
                }
                else
                {
                    this.Source = TramperIcon;
                }
            }
        }

        private void ImgWorkbookType_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            this.UpdateImage();
        }
    }
}

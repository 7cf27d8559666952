/*
 * A DevExpress bar button that shows an invoice caption and an image whose look depends on an
 * excluded-invoice status. The three dependency properties are set from outside. The Loaded
 * handlers read them when the image or text block loads: the image gets an error picture only for
 * the Error status, and the text block is styled for a large or small bar display. No property
 * registers a change callback, so later changes are not reapplied until the elements load again.
 */
using DevExpress.Xpf.Bars;
using Jaldevo.Tramper.Converters;
using Jaldevo.Tramper.Types;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace Jaldevo.Tramper.Controls.Balancing
{
    public partial class InvoiceBarButtonItem
    {
        /// <summary>
        /// The default is Excluded, so only an explicit Error status switches the image.
        /// </summary>
        public static readonly DependencyProperty StatusProperty = DependencyProperty.Register("Status", typeof(ExcludedInvoiceStatisticsStatus), typeof(InvoiceBarButtonItem), new PropertyMetadata(ExcludedInvoiceStatisticsStatus.Excluded));
        public ExcludedInvoiceStatisticsStatus Status
        {
            get
            {
                return (ExcludedInvoiceStatisticsStatus)GetValue(StatusProperty);
            }
            set
            {
                SetValue(StatusProperty, value);
            }
        }

        public static readonly DependencyProperty ContentTextProperty = DependencyProperty.Register("ContentText", typeof(string), typeof(InvoiceBarButtonItem), new PropertyMetadata(null));
        public string ContentText
        {
            get
            {
                return (string)GetValue(ContentTextProperty);
            }
            set
            {
                SetValue(ContentTextProperty, value);
            }
        }

        /// <summary>
        /// This is the fixed width given to the text block in the wrapped small-font layout. It is
        /// 0 unless set.
        /// </summary>
        public static readonly DependencyProperty LargeModeTextWidthProperty = DependencyProperty.Register("LargeModeTextWidth", typeof(int), typeof(InvoiceBarButtonItem), new PropertyMetadata(0));
        public int LargeModeTextWidth
        {
            get
            {
                return (int)GetValue(LargeModeTextWidthProperty);
            }
            set
            {
                SetValue(LargeModeTextWidthProperty, value);
            }
        }

        public InvoiceBarButtonItem()
        {
            InitializeComponent();
        }

        private void Image_Loaded(object sender, RoutedEventArgs e)
        {
            var image = (Image)sender;
            // For any other status the image keeps whatever source it already had.
            if (Status == ExcludedInvoiceStatisticsStatus.Error)
            {
                var uri = new Uri("pack://application:,,,/Jaldevo.Tramper;component/Resources/InvoiceWaterMarkError.png", UriKind.Absolute);
                var imageUri = new BitmapImage(uri);
                image.Source = imageUri;
            }
        }

        private void TextBlock_Loaded(object sender, RoutedEventArgs e)
        {
            // Takes the first bar item link control in this item's visual tree to ask whether it
            // is shown as a large item. If none is found, isLargeItem stays null.
            var linkControl = this.GetVisualDescendants().OfType<IBarItemLinkControl>().FirstOrDefault();

            bool? isLargeItem = linkControl == null ? null : (bool?)linkControl.IsLargeItem();
            var textBlock = sender as TextBlock;
            if (textBlock == null)
            {
                return;
            }

            if (isLargeItem == true)
            {
                textBlock.VerticalAlignment = VerticalAlignment.Center;
                textBlock.Margin = new Thickness(0, 0, 0, 0);
                textBlock.LineStackingStrategy = LineStackingStrategy.MaxHeight;
                textBlock.FontSize = 12;
                textBlock.Width = double.NaN;
                textBlock.TextWrapping = TextWrapping.NoWrap;
                textBlock.Text = ContentText;
            }
            else
            {
                textBlock.VerticalAlignment = VerticalAlignment.Top;
                textBlock.Margin = new Thickness(0, 2, 0, 0);
                textBlock.LineStackingStrategy = LineStackingStrategy.BlockLineHeight;
                textBlock.FontSize = 9;
                textBlock.Width = LargeModeTextWidth;
                textBlock.TextWrapping = TextWrapping.Wrap;
                textBlock.Text = ContentText;
            }
        }
    }
}

/*
 * Code-behind for a WPF user control that shows CII rating data. It holds a boolean dependency
 * property that gates the annual-data section, and two methods that switch panels into promotion
 * layouts. A DevExpress grid cell-appearance handler colours cells by column field name. Two
 * hyperlink handlers either raise an event to the host or open a shortened promotion address.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel.Cii;

namespace Jaldevo.Tramper.Controls.Cii
{
    /// <summary>
    /// Interaction logic for CiiControl.xaml
    /// </summary>
    public partial class CiiControl : UserControl
    {

        public event EventHandler OpenVesselManagerDetailClick;

        /// <summary>
        /// The default of true means the annual section is shown unless a binding or caller sets
        /// the property to false.
        /// </summary>
        public static readonly DependencyProperty IsVisibleAnnualDataProperty = DependencyProperty.Register(
           "IsVisibleAnnualData",
          typeof(bool),
          typeof(CiiControl),
          new PropertyMetadata(true)
      );

        public bool IsVisibleAnnualData
        {
            get { return (bool)this.GetValue(IsVisibleAnnualDataProperty); }
            set { this.SetValue(IsVisibleAnnualDataProperty, value); }
        }

        /// <summary>
        /// Brushes are parsed once per control instance from ARGB hex strings and reused for every
        /// cell callback.
        /// </summary>
        private readonly Brush calculatedBrush = (Brush)new BrushConverter().ConvertFrom("#ffecfce6");

        private readonly Brush gridHeaderBrush = (Brush)new BrushConverter().ConvertFrom("#ff5b9bd5");
        #region Constructor
        public CiiControl()
        {
            InitializeComponent();
        }
        #endregion
        /// <summary>
        /// The description panel is collapsed and the promotion panel is shown, and the rating text
        /// is masked with asterisks rather than a value.
        /// </summary>
        public void SetCiiPromotionMode()
        {
            spDescription.Visibility = Visibility.Collapsed;
            dpCiiPromotion.Visibility = Visibility.Visible;
            gteCiiRatingType.Text = "***";
        }
        /// <summary>
        /// IsVisibleAnnualData is read once, at call time, so a later change to the property does
        /// not re-run this layout. The after-completion rating and the promotion panel are made
        /// visible regardless of the property.
        /// </summary>
        public void SetAnnualDataPromotionMode()
        {
            spAnnualData.Visibility = IsVisibleAnnualData ? Visibility.Visible : Visibility.Collapsed;
            if (IsVisibleAnnualData)
            {
                gteCiiRatingUptoCommencingCurrentVoyage.Visibility = Visibility.Visible;
                gteCiiRatingOfCurrentVoyage.Visibility = Visibility.Visible;
            }
            gteCiiRatingAfterCompletionOfCurrentVoyage.Visibility = Visibility.Visible;
            dpAnuualDataPromotion.Visibility = Visibility.Visible;
        }
        /// <summary>
        /// Only the background is customised. Year cells get the header brush, Distance and
        /// Emission keep the grid default, and every other field gets the calculated brush.
        /// </summary>
        private void TvItems_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty)
            {
                if (e.Column == null)
                {
                    // This early return also skips setting IsFontWeightInherited for a background
                    // request that has no column.
                    return;
                }
                var columnName = e.Column.FieldName;
                switch (columnName)
                {
                    case nameof(CiiAnnualItem.Year):
                        e.Background = gridHeaderBrush;
                        break;
                    case nameof(CiiAnnualItem.Distance):
                    case nameof(CiiAnnualItem.Emission):
                        break;
                    default:
                        e.Background = calculatedBrush;
                        break;
                }


            }
            e.IsFontWeightInherited = true;
        }


        private void VesselManagerDetailHyperlink_Click(object sender, RoutedEventArgs e)
        {

            // The routed event args are passed on as plain EventArgs, and with no subscribers the
            // call does nothing.
            OpenVesselManagerDetailClick?.Invoke(this, e);

        }
        private async void CiiPromotionHyperlink_Click(object sender, RoutedEventArgs e)
        {
            // The address is the main URL joined to the promotion path, shortened before it is
            // passed on to be opened.
            var url = await UrlShortener.GetShortUrl($"{JaldevoRest.MainUrl}{RestServices.MaCiiPromotion}");

            Messages.TryStartProcess(url);
        }



    }
}

/*
 * Provides a WPF control that shows CII rating information for a bunker, plus XAML converters used
 * with it. A dependency property controls whether annual data is shown. Two public methods switch
 * the control into its promotion layouts. A grid event colours cells. One hyperlink handler passes
 * its click to the host through an event, and another opens an online manual. Each converter is a
 * markup extension that returns itself and converts only toward the view; one turns rating status
 * flags into multi-line guidance text.
 */
using DevExpress.Mvvm;
using Jaldevo.App.Controls;
using Jaldevo.Seal.Utility;
using Jaldevo.Tramper.ViewModel.Bunker;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Bunker
{
    /// <summary>
    /// Interaction logic for BunkerCiiControl.xaml
    /// </summary>
    public partial class BunkerCiiControl : UserControl
    {
        /// <summary>
        /// Registered with a default of true, so annual data counts as visible unless a binding,
        /// style or setter turns it off.
        /// </summary>
        public static readonly DependencyProperty IsVisibleAnnualDataProperty = DependencyProperty.Register(
            nameof(IsVisibleAnnualData),
            typeof(bool),
            typeof(BunkerCiiControl),
            new PropertyMetadata(true));

        public bool IsVisibleAnnualData
        {
            // The CLR wrapper goes through GetValue/SetValue, so bindings, styles and direct code
            // assignments all reach the same dependency property value.
            get => (bool)GetValue(IsVisibleAnnualDataProperty);
            set => SetValue(IsVisibleAnnualDataProperty, value);
        }

        /// <summary>
        /// Each brush is parsed once per control instance from a hex colour and reused on every
        /// cell-appearance callback.
        /// </summary>
        private readonly Brush calculatedBrush = (Brush)new BrushConverter().ConvertFrom("#D0F2FF");
        private readonly Brush gridHeaderBrush = (Brush)new BrushConverter().ConvertFrom("#FFF2C1");

        public BunkerCiiControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the description panel, puts a fixed label in the rating type field and shows the
        /// CII promotion panel.
        /// </summary>
        public void SetCiiPromotionMode()
        {
            spDescription.Visibility = Visibility.Collapsed;
            gteCiiRatingType.Text = "Non-applicable";
            dpCiiPromotion.Visibility = Visibility.Visible;
        }

        public void SetAnnualDataPromotionMode()
        {
            // The cast requires the application resource to exist and hold a bool; the annual
            // panel is editable only when it is true.
            spAnnualData.IsEnabled = (bool)App.Current.Resources["IsCiiReadWrite"];
            // The three rating fields are cleared so no values from an earlier state remain beside
            // the promotion panel.
            gteCiiRatingUptoCommencingCurrentVoyage.Text = "";
            gteCiiRatingOfCurrentVoyage.Text = "";
            gteCiiRatingAfterCompletionOfCurrentVoyage.Text = "";
            dpAnuualDataPromotion.Visibility = Visibility.Visible;
        }

        private void TvItems_CustomCellAppearance(object sender, DevExpress.Xpf.Grid.CustomCellAppearanceEventArgs e)
        {
            // Only the background is set: the year column gets the header brush and every other
            // column gets the calculated brush. Requests for other properties are left unhandled,
            // so the grid keeps its defaults for them.
            if (e.Property == TextBlock.BackgroundProperty)
            {
                if (e.Column == gcYear)
                {
                    e.Result = gridHeaderBrush;
                }
                else
                {
                    e.Result = calculatedBrush;
                }
                e.Handled = true;
            }
        }

        private void VesselManagerDetailHyperlink_Click(object sender, RoutedEventArgs e)
        {
            // With no subscriber the click does nothing. Otherwise the host receives this control
            // as the sender, not the hyperlink.
            if (OpenVesselManagerDetailClick == null)
            {
                return;
            }
            OpenVesselManagerDetailClick(this, e);
        }

        private async void CiiPromotionHyperlink_Click(object sender, RoutedEventArgs e)
        {
            // Resolves the relative manual path to a full URL, then hands the result to StartAsync
            // without awaiting it.
            var onlineManual = await InfoHost.GetOnlineManualUrlAsync("Manuals/Manual_Cii.pdf");
            ProcessStartHelper.StartAsync(onlineManual);
        }

        /// <summary>
        /// Raised only by the vessel manager hyperlink click.
        /// </summary>
        public event EventHandler OpenVesselManagerDetailClick;
    }

    public partial class CiiRatingStatusToDescriptionConverter : MarkupExtension, IValueConverter
    {
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The converter is one-way; binding a value back throws.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returning this lets XAML use the converter inline as a markup extension, without
        /// declaring it as a resource.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider) => this;

        /// <summary>
        /// Each flag is checked on its own and in a fixed order, adding one sentence for each that
        /// status.Is reports. For example, VesselLinkingIsRequired with DistanceIsRequired gives
        /// two sentences joined by a newline, and a status matching no flag gives an empty string.
        /// </summary>
        private string GetRequiredString(CiiRatingStatus status)
        {
            var ret = new List<string>();

            if (status.Is(CiiRatingStatus.VesselLinkingIsRequired))
            {
                ret.Add("It is recommended to link the vessel management for a better estimate of the CII rating.");
            }
            if (status.Is(CiiRatingStatus.CiiDataIsRequired))
            {
                ret.Add("Upload CII data to link CII data for a more accurate evaluation.");
            }
            if (status.Is(CiiRatingStatus.DistanceIsRequired ))
            {
                ret.Add("Update distance to get a CII rating.");
            }
            if (status.Is(CiiRatingStatus.UnableToCalculateLaden))
            {
                ret.Add("Unable to calculate the rating because the next cargo is missing.");
            }
            if (status.Is(CiiRatingStatus.UnableToCalculateNext))
            {
                ret.Add("Unable to calculate the rating because the previous cargo is missing.");
            }
            if (status.Is(CiiRatingStatus.UnableToCalculatePort))
            {
                ret.Add("Unable to calculate the rating because of the port cargo.");
            }
            if (status.Is(CiiRatingStatus.UnableToCalculatePrevious))
            {
                ret.Add("Unable to calculate the rating because the previous data are unavailable.");
            }
            if (status.Is(CiiRatingStatus.UnableToCalculateSubsequent))
            {
                ret.Add("Unable to calculate the rating because the subsequent data are unavailable.");
            }
            if (status.Is(CiiRatingStatus.UnableToCalculateReplacement))
            {
                ret.Add("Unable to calculate the rating because the replacement data are unavailable.");
            }

            // The approved message is checked last, so it always comes after any requirement or
            // calculation message.
            if (status.Is(CiiRatingStatus.Approved))
            {
                ret.Add("Application for Cii Rating are available in Tools menu to predict the Cii Rating of one or multiple voyages.");
            }

            return string.Join(Environment.NewLine, ret);
        }
    }

    public partial class CiiRatingStatusToVesselDetailVisibilityConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// A settable option that XAML can assign as an attribute on the inline converter.
        /// </summary>
        public bool Invert { get; set; }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }

    public partial class CiiRatingStatusToNetworkWarningVisibilityConverter : MarkupExtension, IValueConverter
    {
        public bool Invert { get; set; }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}

/*
 * Renders a balancing-summary description as one row of text blocks and small SVG icons, and sets
 * a tooltip based on the description's first item. Convert walks the items in order and passes
 * each item type to an Add helper. Every helper styles its element through BuildTextBlock or
 * BuildImage and docks it to the left. A second step looks at the first item, and for Cargo or
 * Load also at the second and fourth items, to choose the tooltip text.
 */
using DevExpress.Xpf.Core.Native;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewAbstract;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters
{
    public class BalancingSummaryViewDescriptionConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Icon paths resolved through DXImageHelper.GetImageUri in BuildImage; Port, Vessel, Cargo
        /// and Account items each get one, and Direction uses the arrow alone.
        /// </summary>
        private const string AccountImageString = "SvgImages/HybridDemoIcons/Tiles/HybridDemo_Employees.svg";
        private const string PortImageString = "SvgImages/Icon Builder/Travel_Anchor.svg";
        private const string VesselImageString = "SvgImages/Icon Builder/Travel_Ship.svg";
        private const string CargoImageString = "SvgImages/Business Objects/BO_Product_Group.svg";
        private const string DirectionImageString = "SvgImages/Icon Builder/Actions_Arrow1Right.svg";

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A new panel is built on every call, since a WPF element can have only one parent and
            // each bound target needs its own elements.
            DockPanel panel = new DockPanel();

            string toolTip = null;

            // A value that is not a description yields an empty panel, still with the margin below
            // and a null tooltip.
            if (value is BalancingSummaryViewDescription description)
            {
                // Elements are appended in item order and all docked left, so the row reads like
                // the description. Item types with no case here, such as Load or Report, add
                // nothing to the row but can still set the tooltip.
                foreach (var item in description.ToList())
                {
                    switch (item.Type)
                    {
                        case BalancingSummaryViewDescriptionItemType.Root:
                            AddRootTextBlock(panel, item.Text);
                            break;
                        case BalancingSummaryViewDescriptionItemType.Normal:
                            AddTextBlock(panel, item.Text);
                            break;
                        case BalancingSummaryViewDescriptionItemType.Port:
                            AddImageAndTextBlock(panel, PortImageString, item.Text);
                            break;
                        case BalancingSummaryViewDescriptionItemType.Vessel:
                            AddImageAndTextBlock(panel, VesselImageString, item.Text);
                            break;
                        case BalancingSummaryViewDescriptionItemType.Cargo:
                            AddImageAndTextBlock(panel, CargoImageString, item.Text);
                            break;
                        case BalancingSummaryViewDescriptionItemType.Account:
                            AddImageAndTextBlock(panel, AccountImageString, item.Text);
                            break;
                        // Size and Value items render exactly like Normal text, with no icon and
                        // no bold weight.
                        case BalancingSummaryViewDescriptionItemType.Size:
                            AddTextBlock(panel, item.Text);
                            break;
                        case BalancingSummaryViewDescriptionItemType.Value:
                            AddTextBlock(panel, item.Text);
                            break;
                        case BalancingSummaryViewDescriptionItemType.Direction:
                            AddDirectionImage(panel);
                            break;
                    }
                }

                // Only the first item decides the tooltip; an empty description gives null here,
                // so the tooltip stays null.
                var root = description.ToList().FirstOrDefault();

                if (root != null)
                {
                    if (root.Type == BalancingSummaryViewDescriptionItemType.Cargo || root.Type == BalancingSummaryViewDescriptionItemType.Load)
                    {
                        // Reads the second and fourth items, so a Cargo or Load root needs at
                        // least four items; e.g. [Cargo 'Steel', Port 'A', Direction, Port 'B']
                        // gives 'Cargo: Steel - From: A, To: B'. If either position holds
                        // something other than a port, the tooltip stays null.
                        if (description.ToList()[1].Type == BalancingSummaryViewDescriptionItemType.Port && description.ToList()[3].Type == BalancingSummaryViewDescriptionItemType.Port)
                            toolTip = string.Format("{0}: {1} - From: {2}, To: {3}", root.Type, root.Text, description.ToList()[1].Text, description.ToList()[3].Text);
                    }
                    else if (root.Type == BalancingSummaryViewDescriptionItemType.Vessel || root.Type == BalancingSummaryViewDescriptionItemType.Port)
                    {
                        // The enum name prefixes the text, e.g. a Vessel root with text 'X' gives
                        // 'Vessel: X'.
                        toolTip = $"{root.Type}: {root.Text}";
                    }
                    else if (root.Type == BalancingSummaryViewDescriptionItemType.Report)
                    {
                        var text = root.Text;
                        // A null Report text becomes an empty string, so the tooltip is set to
                        // that string rather than left null.
                        if (text == null)
                            text = "";
                        toolTip = text;
                    }
                }
            }

            panel.Margin = new Thickness(5, 0, 5, 0);

            panel.ToolTip = toolTip;

            return panel;
        }

        private void AddTextBlock(DockPanel panel, string text)
        {
            var tb = BuildTextBlock(text);
            DockPanel.SetDock(tb, Dock.Left);
            panel.Children.Add(tb);
        }

        private void AddImage(DockPanel panel, string imageSource)
        {
            var image = BuildImage(imageSource);
            DockPanel.SetDock(image, Dock.Left);
            panel.Children.Add(image);
        }

        private void AddImageAndTextBlock(DockPanel panel, string imageSource, string text)
        {
            AddImage(panel, imageSource);
            AddTextBlock(panel, text);
        }

        private void AddRootTextBlock(DockPanel panel, string text)
        {
            var tb = BuildTextBlock(text, true);
            DockPanel.SetDock(tb, Dock.Left);
            panel.Children.Add(tb);
        }

        private void AddDirectionImage(DockPanel panel)
        {

            var image = BuildImage(DirectionImageString);
            DockPanel.SetDock(image, Dock.Left);
            // Equal margins on both sides replace the right-only margin from BuildImage, so the
            // arrow sits centred between its neighbours.
            image.Margin = new Thickness(3, 0, 3, 0);
            panel.Children.Add(image);
        }

        private TextBlock BuildTextBlock(string text, bool isBold = false)
        {
            var tb = new TextBlock();
            tb.Text = text;
            tb.FontWeight = isBold ? FontWeights.SemiBold : FontWeights.Normal;
            tb.VerticalAlignment = VerticalAlignment.Center;
            tb.TextTrimming = TextTrimming.CharacterEllipsis;
            // The 19-unit right margin is the gap between items. With no wrapping and character
            // ellipsis, text that runs out of room is cut off with an ellipsis and the row keeps
            // its height.
            tb.Margin = new Thickness(0, 0, 19, 0);
            tb.TextWrapping = TextWrapping.NoWrap;
            return tb;
        }

        private Image BuildImage(string imageString)
        {
            // The SVG is drawn at a fixed 14 by 14 size and centred vertically to line up with the
            // text, with a 3-unit gap before the next element.
            var image = new DevExpress.Xpf.Core.DXImage();
            image.Source = WpfSvgRenderer.CreateImageSource(DXImageHelper.GetImageUri(imageString));
            image.Width = 14;
            image.Height = 14;
            image.VerticalAlignment = VerticalAlignment.Center;
            image.Margin = new Thickness(0, 0, 3, 0);
            return image;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returning the instance lets XAML use the converter inline as a markup extension.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}

/*
 * Turns an OperationBalancingViewDescription into a newly built DockPanel, choosing by its Type
 * between bold text, plain text, or an SVG icon followed by text with a tooltip. Convert calls the
 * Add helpers, which build children through BuildTextBlock and BuildImage and dock each one to the
 * left in the order added. The class is its own markup extension and converts one way only.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using DevExpress.Xpf.Core;
using Jaldevo.Tramper.ViewModel.OperationBalancing;

namespace Jaldevo.Tramper.Controls.OperationBalancing;

public class OperationBalancingViewDescriptionConverter: MarkupExtension, IValueConverter
{

    /// <summary>
    /// SVG image paths that BuildImage loads through ImageHelper on each conversion; Amount entries
    /// use AccountImageString.
    /// </summary>
    private const string AccountImageString = "SvgImages/HybridDemoIcons/Tiles/HybridDemo_Employees.svg";
    private const string PortImageString = "SvgImages/Icon Builder/Travel_Anchor.svg"; 
    private const string CargoImageString = "SvgImages/Business Objects/BO_Product_Group.svg"; 
            
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // A new panel is built on every call, so no element is shared between bindings; any other
        // value, null included, returns this panel with no children.
        var itemPanel = new DockPanel();
        switch (value)
        {
            case OperationBalancingViewDescription description:
                var type = description?.Type;
                // A Type outside the five cases handled below also leaves the panel empty.
                switch (type)
                {
                    case OperationBalancingViewDescriptionType.Payer:
                        AddRootTextBlock(itemPanel, description.Text);
                        break;
                    case OperationBalancingViewDescriptionType.Payee:
                        AddTextBlock(itemPanel, description.Text);
                        break;
                    case OperationBalancingViewDescriptionType.Port:
                        AddImageAndTextBlock(itemPanel, PortImageString, description.Text);
                        // Only rows with an icon get a tooltip; Payer and Payee rows show text
                        // alone.
                        itemPanel.ToolTip = GetTooltip(description);
                        break;
                    case OperationBalancingViewDescriptionType.Cargo:
                        AddImageAndTextBlock(itemPanel, CargoImageString, description.Text);
                        itemPanel.ToolTip = GetTooltip(description);
                        break;
                    case OperationBalancingViewDescriptionType.Amount:
                        AddImageAndTextBlock(itemPanel, AccountImageString, description.Text);
                        itemPanel.ToolTip = GetTooltip(description);
                        break;
                }

                break;
        }

        itemPanel.Margin = new Thickness(5, 0, 0, 0);
        // The column setting takes effect only if the panel is placed inside a Grid.
        Grid.SetColumn(itemPanel, 1);
        return itemPanel;
    }

    private void AddRootTextBlock(DockPanel panel, string text)
    {
        var block = BuildTextBlock(text);
        // BuildTextBlock is called without isBold, so the bold weight is set afterwards here.
        block.FontWeight = FontWeights.Bold;
        panel.Children.Add(block);
        DockPanel.SetDock(block, Dock.Left);
    }

    private void AddTextBlock(DockPanel panel, string text)
    {
        var block = BuildTextBlock(text);
        DockPanel.SetDock(block, Dock.Left);
        panel.Children.Add(block);
    }

    private void AddImage(DockPanel panel, string imageSource)
    {
        var image = BuildImage(imageSource);
        DockPanel.SetDock(image, Dock.Left);
        panel.Children.Add(image);
    }

    private void AddImageAndTextBlock(DockPanel panel, string imageSource, string text)
    {
        // The image is added first, so with DockPanel's default LastChildFill the text takes the
        // remaining width and is trimmed with an ellipsis when it does not fit.
        AddImage(panel, imageSource);
        AddTextBlock(panel, text);
    }

    private TextBlock BuildTextBlock(string text, bool isBold = false)
    {
        TextBlock block = new TextBlock();
        block.Text = text;
        block.FontWeight = isBold ? FontWeights.Bold : FontWeights.Normal;
        block.VerticalAlignment = VerticalAlignment.Center;
        block.TextTrimming = TextTrimming.CharacterEllipsis;

        // 20 units of space on the right keep the text apart from anything that follows it.
        block.Margin = new Thickness(
            0,    // left
            0,    // top
            20,   // right
            0);   // bottom
                    
        block.TextWrapping = TextWrapping.NoWrap;
        return block;
    }

    private Image BuildImage(string imageString)
    {
        var img = new DXImage();
        // The SVG stream is found by its path, rendered at a fixed 6 by 6 size, and given 3 units
        // of space before the text.
        img.Image = DevExpress.Images.ImageHelper.CreateImageFromStreamCore(DevExpress.Images.ImageHelper.GetSvgImageStream(imageString), null, null, null, false, false);
        img.Width = 6;
        img.Height = 6;
        img.VerticalAlignment = VerticalAlignment.Center;
        img.Margin = new Thickness(0, 0, 3, 0);
        return img;
    }

 
    private string GetTooltip(OperationBalancingViewDescription description)
    {
        // Puts the enum name on the first line and the text on the second; Type Cargo with Text
        // "Grain" gives "Cargo", then "Grain".
        return $"{description.Type}{Environment.NewLine}{description.Text}";
    }
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        // Returning the instance lets XAML use the converter inline, without declaring it as a
        // resource.
        return this;
    }
}

using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Bars;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Portal
{
  /// <summary>
  /// Interaction logic for RefreshBarButtonItem.xaml
  /// </summary>
  public partial class RefreshBarButtonItem : BarButtonItem
  {
    /// <summary>
    /// No metadata is given, so Status defaults to the default ListStatus value and changes trigger
    /// no layout pass.
    /// </summary>
    public static readonly DependencyProperty StatusProperty = DependencyProperty.Register(name: nameof(Status),
                                                                                           ownerType: typeof(RefreshBarButtonItem),
                                                                                           propertyType: typeof(ListStatus));
    /// <summary>
    /// The Inherits flag lets the value flow down the element tree, and the layout flags remeasure
    /// the item and its parent when the glyph size changes.
    /// </summary>
    public static readonly DependencyProperty UseLargeGlyphProperty = DependencyProperty.Register(name: nameof(UseLargeGlyph),
                                                                                                  propertyType: typeof(bool),
                                                                                                  ownerType: typeof(RefreshBarButtonItem),
                                                                                                  typeMetadata: new FrameworkPropertyMetadata(defaultValue: false,
                                                                                                                                              flags: FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.AffectsParentMeasure | FrameworkPropertyMetadataOptions.AffectsParentArrange | FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.Inherits,
                                                                                                                                              propertyChangedCallback: UseLargeGlyphChanged));

    /// <inheritdoc/>
    public ListStatus Status
    {
      get => (ListStatus)GetValue(dp: StatusProperty);
      set => SetValue(dp: StatusProperty, value: value);
    }
    /// <inheritdoc/>
    public bool UseLargeGlyph
    {
      get => (bool)GetValue(dp: UseLargeGlyphProperty);
      set => SetValue(dp: UseLargeGlyphProperty, value: value);
    }

    /// <summary>
    /// Changes the size of the glyphs on the change of  <see cref="UseLargeGlyph"/>.
    /// </summary>
    private static void UseLargeGlyphChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
      => (d as RefreshBarButtonItem).Assigned(action: i => i.LargeGlyph = ((bool)e.NewValue) ? FontAwesome.Solid.ArrowsRotate.GetImageSource(size: null, lightBrush: null, iconColor: null) : null);

    /// <summary>
    /// Creates a new <see cref="RefreshBarButtonItem"/>.
    /// </summary>
    public RefreshBarButtonItem() => InitializeComponent();

    /// <summary>
    /// Sets the image height on the load event of the image.
    /// </summary>
    /// <param name="sender">The object where the event handler is attached.</param>
    /// <param name="e">The event data.</param>
    private void Image_Loaded(object sender, RoutedEventArgs e) => (sender as Image).Height = (float)Height;

    /// <summary>
    /// Sets the vertical allignment on the load event of the text.
    /// </summary>
    /// <param name="sender">The object where the event handler is attached.</param>
    /// <param name="e">The event data.</param>
    private void TextBlock_Loaded(object sender, RoutedEventArgs e)
    {
      // A caption loading while the item is hidden is left alone, because the visible links can't
      // yet decide its alignment.
      if (!IsVisible)
        return;
      // The query is deferred, so Count and Single each enumerate the links again; both must see
      // the same set for Single not to throw.
      var visibleLinkControls = this.Links.Enumerate().Where(predicate: i => i.IsVisible);
      // Only when exactly one link is visible is its layout unambiguous; with none or several, the
      // alignment keeps its default. TextUnder centres the caption, every other layout puts it at
      // the top.
      if (visibleLinkControls?.Count() == 1)
        (sender as TextBlock).VerticalAlignment = visibleLinkControls.Single().LayoutType == BarItemLayoutType.TextUnder ? VerticalAlignment.Center : VerticalAlignment.Top;
    }
  }
}

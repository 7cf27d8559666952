/*
 * Wraps an inner button, btnRefresh, in a user control and re-raises that button's click as the
 * control's own bubbling Click routed event. Status, display mode, glyph size, text and command
 * are exposed as dependency properties. When the control loads, Background, Padding, IsTabStop and
 * BorderThickness are copied to the inner button, but only when they were set locally on the
 * control.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls;

public partial class RefreshButton : UserControl
{
    /// <summary>
    /// Bubbling, so handlers on ancestors also receive it, with this control as the source.
    /// </summary>
    public static readonly RoutedEvent ClickEvent = EventManager.RegisterRoutedEvent("Click", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RefreshButton));

    /// <summary>
    /// Status defaults to ListStatus.Final, display mode to Glyph and glyph size to Medium.
    /// </summary>
    public static readonly DependencyProperty StatusProperty = DependencyProperty.Register(nameof(Status), typeof(ListStatus), typeof(RefreshButton), new PropertyMetadata(ListStatus.Final));

    public static readonly DependencyProperty ButtonDisplayModeProperty = DependencyProperty.Register(nameof(ButtonDisplayMode), typeof(RefreshButtonDisplayMode), typeof(RefreshButton), new PropertyMetadata(RefreshButtonDisplayMode.Glyph));

    public static readonly DependencyProperty GlyphSizeProperty = DependencyProperty.Register(nameof(GlyphSize), typeof(RefreshGlyphSize), typeof(RefreshButton), new PropertyMetadata(RefreshGlyphSize.Medium));

    public static readonly DependencyProperty TextProperty = DependencyProperty.Register(nameof(Text), typeof(string), typeof(RefreshButton));

    public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(nameof(Command), typeof(ICommand), typeof(RefreshButton), new PropertyMetadata(null));

    public event RoutedEventHandler Click
    {
        add { AddHandler(ClickEvent, value); }
        remove { RemoveHandler(ClickEvent, value); }
    }

    public ListStatus Status
    {
        get { return (ListStatus)GetValue(StatusProperty); }
        set { SetValue(StatusProperty, value); }
    }

    public RefreshButtonDisplayMode ButtonDisplayMode
    {
        get { return (RefreshButtonDisplayMode)GetValue(ButtonDisplayModeProperty); }
        set { SetValue(ButtonDisplayModeProperty, value); }
    }
    public RefreshGlyphSize GlyphSize
    {
        get { return (RefreshGlyphSize)GetValue(GlyphSizeProperty); }
        set { SetValue(GlyphSizeProperty, value); }
    }

    public string Text
    {
        get { return (string)GetValue(TextProperty); }
        set { SetValue(TextProperty, value); }
    }

    public ICommand Command
    {
        get { return (ICommand)GetValue(CommandProperty); }
        set { SetValue(CommandProperty, value); }
    }

    public RefreshButton()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The copy runs once when the control loads, so later changes to these properties on the
    /// control are not passed to the inner button.
    /// </summary>
    private void UcRefreshButton_Loaded(object sender, RoutedEventArgs e)
    {
        UpdateControlPropertyToHost(BackgroundProperty);
        UpdateControlPropertyToHost(PaddingProperty);
        UpdateControlPropertyToHost(IsTabStopProperty);
        UpdateControlPropertyToHost(BorderThicknessProperty);
    }

    private void BtnRefresh_Click(object sender, RoutedEventArgs e)
    {
        // Marks the inner button's click as handled so ancestors see only this control's Click
        // event and not both.
        e.Handled = true;

        RaiseEvent(new RoutedEventArgs(RefreshButton.ClickEvent, this));
    }

    #region <<private>

    private void UpdateControlPropertyToHost(DependencyProperty property)
    {
        // ReadLocalValue returns UnsetValue when nothing was set directly on this control. For
        // example, Padding written in XAML on the control is copied, while Padding coming only
        // from a style is left alone.
        var value = this.ReadLocalValue(property);
        if (value != DependencyProperty.UnsetValue)
        {
            btnRefresh.SetValue(property, this.GetValue(property));
        }
    }
    #endregion
}

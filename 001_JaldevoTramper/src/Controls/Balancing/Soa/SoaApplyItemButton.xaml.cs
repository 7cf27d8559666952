/*
 * A WPF user control holding two boolean dependency properties, both true unless set, that
 * re-raises an inner button click as its own Click event.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Balancing.Soa;

/// <summary>
/// SoaApplyItemButton.xaml에 대한 상호 작용 논리
/// </summary>
public partial class SoaApplyItemButton: UserControl
{
    /// <summary>
    /// Dependency properties let bindings and styles set these flags; a new instance reports true
    /// for both.
    /// </summary>
    public static readonly DependencyProperty IsActiveProperty =
    DependencyProperty.Register("IsActive", typeof(bool), typeof(SoaApplyItemButton), new PropertyMetadata(true));

    public static readonly DependencyProperty IsApplyProperty =
        DependencyProperty.Register("IsApply", typeof(bool), typeof(SoaApplyItemButton), new PropertyMetadata(true));

    public bool IsActive
    {
        get { return (bool)GetValue(IsActiveProperty); }
        set { SetValue(IsActiveProperty, value); }
    }

    public bool IsApply
    {
        get { return (bool)GetValue(IsApplyProperty); }
        set { SetValue(IsApplyProperty, value); }
    }

    public event EventHandler Click;

    public SoaApplyItemButton()
    {
        InitializeComponent();
    }

    private void SimpleButton_Click(object sender, RoutedEventArgs e)
    {
        // The sender becomes this control rather than the clicked element; with no subscribers
        // nothing happens.
        Click?.Invoke(this, e);
    }
}

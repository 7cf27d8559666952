/*
 * User control that re-raises its inner button's click as a plain Click event and exposes two
 * bindable flags, IsActive and IsApply.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Balancing
{
    /// <summary>
    /// SOA明細適用ボタン
    /// </summary>
    public partial class SoaApplyItemButton : UserControl
    {
        /// <summary>
        /// Both flags get a default of true from their metadata, so they read true until they are
        /// bound or set.
        /// </summary>
        public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register(nameof(IsActive), typeof(bool), typeof(SoaApplyItemButton), new PropertyMetadata(true));
        public bool IsActive
        {
            get => (bool)GetValue(IsActiveProperty);
            set => SetValue(IsActiveProperty, value);
        }


        public static readonly DependencyProperty IsApplyProperty = DependencyProperty.Register(nameof(IsApply), typeof(bool), typeof(SoaApplyItemButton), new PropertyMetadata(true));
        public bool IsApply
        {
            get => (bool)GetValue(IsApplyProperty);
            set => SetValue(IsApplyProperty, value);
        }

        public SoaApplyItemButton()
        {
            InitializeComponent();
        }

        public event EventHandler Click;
        /// <summary>
        /// Re-raises the click with this control as sender and the routed args as EventArgs;
        /// nothing happens when no handler is attached.
        /// </summary>
        private void SimpleButton_Click(object sender, RoutedEventArgs e)
        {
            Click?.Invoke(this, e);
        }
    }
}

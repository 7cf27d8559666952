using System.Windows;
using System.Windows.Controls;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// Shows a port call's routing in the port grid; its look comes from its style. DisplayText is
    /// shown where the row has no port; FocusValid tells whether the row may take the focus.
    /// </summary>
    public class PortSpectrumControl : Control
    {
        public static readonly DependencyProperty DisplayTextProperty =
            DependencyProperty.Register(nameof(DisplayText), typeof(string), typeof(PortSpectrumControl), new PropertyMetadata(null));

        public static readonly DependencyProperty PortProperty =
            DependencyProperty.Register(nameof(Port), typeof(IPort), typeof(PortSpectrumControl), new PropertyMetadata(null));

        public static readonly DependencyProperty FocusValidProperty =
            DependencyProperty.Register(nameof(FocusValid), typeof(bool), typeof(PortSpectrumControl), new PropertyMetadata(false));

        public string DisplayText
        {
            get => (string)GetValue(DisplayTextProperty);
            set => SetValue(DisplayTextProperty, value);
        }

        public IPort Port
        {
            get => (IPort)GetValue(PortProperty);
            set => SetValue(PortProperty, value);
        }

        public bool FocusValid
        {
            get => (bool)GetValue(FocusValidProperty);
            set => SetValue(FocusValidProperty, value);
        }
    }
}

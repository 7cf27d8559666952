// Stand-in for DevExpress DockLayoutManager: holds values and raises events only.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace DevExpress.Xpf.Docking
{
    [ContentProperty("Items")]
    public class DockLayoutManager : Control
    {
        public ObservableCollection<object> Items { get; } = new ObservableCollection<object>();
        public static readonly DependencyProperty IsMaximizedProperty = DependencyProperty.Register(nameof(IsMaximized), typeof(bool), typeof(DockLayoutManager), new PropertyMetadata(default(bool)));
        public bool IsMaximized { get => (bool)GetValue(IsMaximizedProperty); set => SetValue(IsMaximizedProperty, value); }
        public static readonly DependencyProperty DockWindowStateProperty = DependencyProperty.RegisterAttached("DockWindowState", typeof(WindowState), typeof(DockLayoutManager), new PropertyMetadata(default(WindowState)));
        public static WindowState GetDockWindowState(DependencyObject element) => (WindowState)element.GetValue(DockWindowStateProperty);
        public static void SetDockWindowState(DependencyObject element, WindowState value) => element.SetValue(DockWindowStateProperty, value);
        /// <summary>
        /// Never raised here; DevExpress raises it, and lets it cancel the close, before a document
        /// closes.
        /// </summary>
        public event DocumentCancelEventHandler ClosingDocument;
    }
}

// Stand-in for DevExpress BackstageViewControl: holds values and raises events, and presents the
// selected tab (so that the tab and what it holds are loaded, as under the control it stands in for).
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

namespace DevExpress.Xpf.Ribbon
{
    [ContentProperty("Items")]
    public class BackstageViewControl : Control
    {
        public BackstageViewControl()
        {
            var presenter = new FrameworkElementFactory(typeof(ContentPresenter));
            presenter.SetBinding(ContentPresenter.ContentProperty, new Binding(nameof(SelectedTab)) { RelativeSource = RelativeSource.TemplatedParent });
            Template = new ControlTemplate(typeof(BackstageViewControl)) { VisualTree = presenter };
        }

        public ObservableCollection<BackstageItemBase> Items { get; } = new ObservableCollection<BackstageItemBase>();
        public static readonly DependencyProperty SelectedTabProperty = DependencyProperty.Register(nameof(SelectedTab), typeof(BackstageTabItem), typeof(BackstageViewControl), new PropertyMetadata(default(BackstageTabItem), (d, e) =>
        {
            // The selected tab knows it is selected, as the tabs of the control it stands in for do.
            if (e.OldValue is BackstageTabItem oldTab) oldTab.IsSelected = false;
            if (e.NewValue is BackstageTabItem newTab) newTab.IsSelected = true;
            ((BackstageViewControl)d).SelectedTabChanged?.Invoke(d, new RibbonPropertyChangedEventArgs { OldValue = e.OldValue, NewValue = e.NewValue });
        }));
        public BackstageTabItem SelectedTab { get => (BackstageTabItem)GetValue(SelectedTabProperty); set => SetValue(SelectedTabProperty, value); }
        public static readonly DependencyProperty SelectedTabIndexProperty = DependencyProperty.Register(nameof(SelectedTabIndex), typeof(int), typeof(BackstageViewControl), new PropertyMetadata(default(int)));
        public int SelectedTabIndex { get => (int)GetValue(SelectedTabIndexProperty); set => SetValue(SelectedTabIndexProperty, value); }
        public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register(nameof(IsOpen), typeof(bool), typeof(BackstageViewControl), new PropertyMetadata(default(bool)));
        public bool IsOpen { get => (bool)GetValue(IsOpenProperty); set => SetValue(IsOpenProperty, value); }
        public event RibbonPropertyChangedEventHandler SelectedTabChanged;
        public void SelectTab(BackstageTabItem tab) => SelectedTab = tab;
    }
}

using System.Windows;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// A grid drag-and-drop manager whose dragging can be turned off.
    /// </summary>
    public class GeneralGridDragDropManager : GridDragDropManager
    {
        public static readonly DependencyProperty AllowDragProperty = DependencyProperty.Register(
            nameof(AllowDrag), typeof(bool), typeof(GeneralGridDragDropManager), new PropertyMetadata(true));

        public bool AllowDrag
        {
            get => (bool)GetValue(AllowDragProperty);
            set => SetValue(AllowDragProperty, value);
        }

        protected override Freezable CreateInstanceCore() => new GeneralGridDragDropManager();
    }
}

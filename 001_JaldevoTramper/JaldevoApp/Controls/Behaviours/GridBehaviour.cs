/*
 * An attached property that lets any dependency object, such as a grid, store one object. Its
 * default is null and no callback runs when it changes, so readers must call GetPrimarySelected
 * themselves.
 */
using System.Windows;

namespace Jaldevo.App.Controls.Behaviours
{
    /// <summary>
    /// Holds the primary selected item of a grid.
    /// </summary>
    public static class GridBehaviour
    {
        public static readonly DependencyProperty PrimarySelectedProperty = DependencyProperty.RegisterAttached(
            "PrimarySelected", typeof(object), typeof(GridBehaviour), new PropertyMetadata(null));

        public static object GetPrimarySelected(DependencyObject element) => element.GetValue(PrimarySelectedProperty);

        public static void SetPrimarySelected(DependencyObject element, object value) => element.SetValue(PrimarySelectedProperty, value);
    }
}

using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Laytime
{
    /// <summary>
    /// Shows the laytime group its DataContext holds; the laytime control gives it the selected
    /// laytime when that is a group.
    /// </summary>
    public class LaytimeEstimationGroupControl : UserControl
    {
        public LaytimeEstimationGroupControl()
        {
            Content = new ContentPresenter();
            DataContextChanged += (sender, e) => ((ContentPresenter)Content).Content = e.NewValue;
        }
    }
}

using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.ValueSelect
{
    /// <summary>
    /// One choice of a <see cref="ValueSelector" />: shows its content and commits <see cref="CommitValue" />.
    /// </summary>
    public class FlatListItem : ContentControl
    {
        public static readonly DependencyProperty CommitValueProperty = DependencyProperty.Register(nameof(CommitValue), typeof(object), typeof(FlatListItem));

        public object CommitValue
        {
            get { return GetValue(CommitValueProperty); }
            set { SetValue(CommitValueProperty, value); }
        }
    }
}

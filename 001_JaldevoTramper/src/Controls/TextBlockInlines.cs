/*
 * Lets a TextBlock's inline content be set through a bindable attached property, since
 * TextBlock.Inlines itself is not a dependency property. Each new value replaces the existing
 * inlines.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Jaldevo.Tramper.Controls
{
    public class TextBlockInlines
    {
        public static readonly DependencyProperty InlinesProperty =
            DependencyProperty.RegisterAttached(
                "Inlines",
                typeof(IEnumerable<Inline>),
                typeof(TextBlockInlines),
                new PropertyMetadata(new PropertyChangedCallback(OnInlinesPropertyChanged)));

        public static IEnumerable<Inline> GetInlines(DependencyObject d)
        {
            return (IEnumerable<Inline>)d.GetValue(InlinesProperty);
        }

        public static void SetInlines(DependencyObject d, IEnumerable<Inline> value)
        {
            d.SetValue(InlinesProperty, value);
        }

        /// <summary>
        /// Acts only on TextBlock targets; a null or non-Inline value leaves the existing inlines
        /// untouched rather than clearing them.
        /// </summary>
        private static void OnInlinesPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TextBlock control = d as TextBlock;
            if (control != null)
            {
                if (e.NewValue is IEnumerable<Inline>)
                {
                    // Clearing first makes the new sequence replace the old runs instead of
                    // appending to them.
                    control.Inlines.Clear();
                    control.Inlines.AddRange((IEnumerable<Inline>)e.NewValue);
                }
            }
        }
    }
}

using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.App.Extensions
{
    public static class TextBlockExtensions
    {
        /// <summary>
        /// Shows the text; an empty or null text hides the text block.
        /// </summary>
        public static void SetText(this TextBlock textBlock, string text)
        {
            textBlock.Text = text;
            textBlock.Visibility = string.IsNullOrEmpty(text) ? Visibility.Collapsed : Visibility.Visible;
        }
    }
}

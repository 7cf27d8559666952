/*
 * A content control that cannot take focus, builds its template from a packaged resource
 * dictionary when it is constructed, and exposes a string Header for that template to show.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Search
{
    public class SearchOptionRow : ContentControl
    {
        public SearchOptionRow()
        {
            ResourceDictionary dictionary = null;
            Focusable = false;

            // Each instance loads the dictionary again, and the as cast leaves Template null if
            // the key is missing or is not a ControlTemplate.
            dictionary = new ResourceDictionary { Source = new Uri("/TramperCore;component/Assets/SearchOptionRow100Percent.xaml", UriKind.Relative) };
            this.Template = dictionary["SearchOptionRowTemplate"] as ControlTemplate;
        }

        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(string), typeof(SearchOptionRow));
        public string Header { get { return (string)GetValue(HeaderProperty); } set { SetValue(HeaderProperty, value); } }
    }
}

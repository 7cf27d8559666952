/*
 * Fills a combo box with the two weather factor types, showing each pair's string key and storing
 * its enum value as the edit value.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Controls
{
    public class WeatherFactorTypeComboBoxEdit : ComboBoxEdit
    {
        public WeatherFactorTypeComboBoxEdit()
        {
            List<KeyValuePair<string, WeatherFactorType>> dataSource = new List<KeyValuePair<string, WeatherFactorType>>();
            dataSource.Add(new KeyValuePair<string, WeatherFactorType>("fsGRID", WeatherFactorType.Grid));
            dataSource.Add(new KeyValuePair<string, WeatherFactorType>("fsEnhanced", WeatherFactorType.Enhanced));
            this.ItemsSource = dataSource;
            // Key and Value are the KeyValuePair property names; list order puts Grid first.
            this.DisplayMember = "Key";
            this.ValueMember = "Value";
        }
    }
}

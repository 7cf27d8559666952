/*
 * A DevExpress combo box with two fixed choices, AP and AR. The string key is shown as text and
 * the selected edit value is the matching ArApType. The constructor builds a fresh list for each
 * instance.
 */
using DevExpress.Xpf.Editors;
using System.Collections.Generic;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Balancing
{
    public class ArApTypeComboBoxEdit : ComboBoxEdit
    {
        public ArApTypeComboBoxEdit()
        {
            IsTextEditable = true;
            DisplayMember = "Key";
            ValueMember = "Value";
            ShowSizeGrip = false;
            var itemsSource = new List<KeyValuePair<string, ArApType>>();
            itemsSource.Add(new KeyValuePair<string, ArApType>("AP", ArApType.AP));
            itemsSource.Add(new KeyValuePair<string, ArApType>("AR", ArApType.AR));
            ItemsSource = itemsSource;
        }
    }
}

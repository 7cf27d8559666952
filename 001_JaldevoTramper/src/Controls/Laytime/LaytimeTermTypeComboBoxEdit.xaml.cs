/*
 * Builds a fixed list of label and laytime term type pairs and sets it as the item source of the
 * control's combo box when the control is constructed.
 */
using Jaldevo.Tramper.Types;
using System.Collections.Generic;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Laytime
{
    public partial class LaytimeTermTypeComboBoxEdit
    {
        public LaytimeTermTypeComboBoxEdit()
        {
            // InitializeComponent must run first so that cbeLaytimeType exists before its
            // ItemsSource is assigned.
            InitializeComponent();
            // Each pair's Key is the text label and its Value is the nullable enum, e.g. "Bunker
            // delay" maps to LaytimeTermType.BunkerDelay.
            cbeLaytimeType.ItemsSource = new List<KeyValuePair<string, LaytimeTermType?>>
            {
                new KeyValuePair< string,  LaytimeTermType?>("Main", LaytimeTermType.Main),
                new KeyValuePair< string,  LaytimeTermType?>("Lightering", LaytimeTermType.Lightering),
                new KeyValuePair< string,  LaytimeTermType?>("Deviation", LaytimeTermType.Deviation),
                new KeyValuePair< string,  LaytimeTermType?>("Other", LaytimeTermType.Other),
                new KeyValuePair< string,  LaytimeTermType?>("Bunker delay", LaytimeTermType.BunkerDelay),
                new KeyValuePair< string,  LaytimeTermType?>("Tug delay", LaytimeTermType.TugDelay),
            };
        }
    }
}

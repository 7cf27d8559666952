/*
 * Builds a DevExpress combo box preset with the ICE CLASS choices, each shown by its ToCsName text
 * and carrying its IceClassType value.
 */
using System.Collections.Generic;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Controls.Util;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Eu
{
    public class IceClassTypeComboBoxEdit : ComboBoxEdit
    {
        public IceClassTypeComboBoxEdit()
        {
            // The shared setup from the Util helpers runs first, before the item list is assigned
            // as the DataContext.
            this.InitComboBoxEdit("ICE CLASS 전체", true, TooltipItemType.IceClassType, 200, false, sourceIsStringyfiedEnum: false, "유효하지 않은 ICE CLASS 항목입니다.", false);
            this.DataContext = new List<KeyValuePair<string, IceClassType>>()
            {
                new KeyValuePair<string, IceClassType>(IceClassType.NonIceClass.ToCsName(), IceClassType.NonIceClass),
                new KeyValuePair<string, IceClassType>(IceClassType.IA.ToCsName(), IceClassType.IA),
                new KeyValuePair<string, IceClassType>(IceClassType.IB.ToCsName(), IceClassType.IB),
                new KeyValuePair<string, IceClassType>(IceClassType.IC.ToCsName(), IceClassType.IC),
                new KeyValuePair<string, IceClassType>(IceClassType.Unspecified.ToCsName(), IceClassType.Unspecified),
            };
            // Index 4 is the fifth pair, IceClassType.Unspecified, so a new control starts on that
            // entry rather than on a concrete ice class.
            this.SelectedIndex = 4;
            this.ItemForeground = RibbonPalette.ConsoleTextBrush;
        }
    }
}

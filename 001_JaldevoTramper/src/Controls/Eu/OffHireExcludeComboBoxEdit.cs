/*
 * Offers a two-entry DevExpress combo box whose labels carry inline span markup and whose bool
 * value is true to exclude OFFHIRE and false to include it.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Controls.Util;
using Jaldevo.Types;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Controls.Eu
{
    /// <summary>
    /// EU 스케줄 엔진 공통코드 비ETS OFFHIRE 제외 여부 콤보박스 컨트롤
    /// </summary>
    public class OffHireExcludeComboBoxEdit : ComboBoxEdit
    {
        public OffHireExcludeComboBoxEdit()
        {
            this.DataContext = new List<KeyValuePair<string, bool>>()
            {
                new KeyValuePair<string, bool>("<span style='color:#a0c4ff;'>OFFHIRE</span> 제외", true),
                new KeyValuePair<string, bool>("<span style='color:white;'>OFFHIRE</span> 포함", false)
            };
            // Index 0 starts on the exclude entry, whose value is true.
            this.SelectedIndex = 0;
        }
    }
}

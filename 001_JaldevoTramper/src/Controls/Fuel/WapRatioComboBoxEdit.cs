/*
 * Builds a combo box, with no typed text, that offers four fixed ranges by their percentage labels
 * and stores each range's lower bound as the edit value.
 */
#region using

using System.Collections.Generic;

using DevExpress.Xpf.Editors;

#endregion

namespace Jaldevo.Tramper.Controls.Fuel
{
    /// <summary>
    /// 중량비율 입력을 위한 콤보박스컨트롤입니다.
    /// </summary>
    public class WapRatioComboBoxEdit : ComboBoxEdit
    {
        #region 생성자 - WapRatioComboBoxEdit()

        /// <summary>
        /// 생성자입니다.
        /// </summary>
        public WapRatioComboBoxEdit()
        {
            ImmediatePopup = true;
            IsTextEditable = false;
            // The Key string is shown and the double Value is stored, so picking "2.1%~30%" sets
            // EditValue to 2.1.
            DisplayMember = "Key";
            ValueMember = "Value";

            var itemSources = new List<KeyValuePair<string, double>>();
            itemSources.Add(new KeyValuePair<string, double>("0%", 0));
            itemSources.Add(new KeyValuePair<string, double>("0.1%~2%", 0.1));
            itemSources.Add(new KeyValuePair<string, double>("2.1%~30%", 2.1));
            itemSources.Add(new KeyValuePair<string, double>("31%~100%", 31));
            ItemsSource = itemSources;

            AutoComplete = true;
            ValidateOnTextInput = true;
        }
        #endregion
    }
}

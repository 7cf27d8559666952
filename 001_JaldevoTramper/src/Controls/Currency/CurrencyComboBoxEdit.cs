using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Currency
{
    /// <summary>
    /// DevExpress ComboBoxEdit 컨트롤을 상속한 통화 콤보박스 선택 컨트롤 클래스
    /// </summary>
    public partial class CurrencyComboBoxEdit : ComboBoxEdit
    {
        #region Constructor

        /// <summary>
        /// CurrencyComboBoxEdit Class Constructor
        /// </summary>
        public CurrencyComboBoxEdit()
        {
            // Loads the XAML, which also attaches the PopupClosed handler below.
            InitializeComponent();
        }

        #endregion
        #region Event Handler

        /// <summary>
        /// ComboBoxEdit의 PopupClosed Event Handler
        /// </summary>
        /// <param name="sender">이벤트를 발생시킨 객체</param>
        /// <param name="e">Event Arguments</param>
        private void CbeCurrencyComboBoxEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // Only a normal close commits; a cancelled popup leaves the cell as it was.
            if (e.PopupCloseMode == PopupCloseMode.Normal)
            {
                EditGridCellData cellData = DataContext as EditGridCellData;
                if (cellData != null)
                {
                    // Posts the picked currency to the grid at once rather than when the cell
                    // loses focus.
                    cellData.View.PostEditor();
                    return;
                }

                // Reached only when the editor is not inside a grid cell.
                SetParentDefaultValue(this, null, null);
            }
        }
        #endregion
    }
}

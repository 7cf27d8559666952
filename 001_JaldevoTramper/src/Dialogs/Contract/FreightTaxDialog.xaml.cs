/*
 * Lets the user edit the freight tax settings of a Commission held in Data. The window is its own
 * DataContext, so the XAML binds through Data. On load, either the lump-sum or the rate editor has
 * its text selected. OK and Cancel only set DialogResult, and the caller reads Data afterwards.
 */
using Jaldevo.App.Windows;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Jaldevo.Tramper.Types;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Dialogs.Contract
{
    /// <summary>
    /// FreightTaxDialog.xaml 的交互逻辑
    /// </summary>
    public partial class FreightTaxDialog : BaseWindow
    {
        #region 综合

        // 数据
        public Commission Data { get; private set; }

        #endregion

        #region 构造函数

        public FreightTaxDialog(Commission data, WindowPosition windowPosition)
        {
            // 数据
            this.Data = data ?? throw new ArgumentException();

            this.DataContext = this;

            InitializeComponent();

            // 初始化界面
            // 位置
            windowPosition.SetWindowPosition(this);
        }

        #endregion

        #region 事件处理程序

        private void WFreightTax_Loaded(object sender, RoutedEventArgs e)
        {
            // Selecting the text of the editor that matches the current mode lets typing replace
            // its value at once.
            if (this.Data.IsLumpSum)
            {
                this.gseLumpsum.SelectAll();
            }
            else
            {
                this.gseRate.SelectAll();
            }
        }

        private void WFreightTax_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter is handled, by MoveFocus. Other keys are left to the window's default
            // handling.
            if (e.Key == Key.Enter)
            {
                this.MoveFocus();
            }
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void UIElement_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (sender is UIElement element)
            {
                KeyEventHelper.ForwardKeyDown(element, e);
            }
        }

        #endregion
    }
}

/*
 * Lets the user edit a ContractLaytime held in Data, with the window as its own DataContext. On
 * construction, a laytime that has no quantity unit yet takes the caller's unit, and its
 * ExcludingRule is filled from its term type. After that, ExcludingRule changes only when the user
 * picks a term while the term box has focus. Checking the despatch box can halve the demurrage
 * rate into the despatch rate, and the day and hour radio buttons set LaytimeUnit. OK and Cancel
 * only set DialogResult.
 */
using Jaldevo.App.Windows;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Types;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Dialogs.Contract
{
    /// <summary>
    /// LaytimeDetailDialog.xaml 的交互逻辑
    /// </summary>
    public partial class LaytimeDetailDialog : BaseWindow
    {
        #region 属性

        // 是否装货港口
        public bool IsLoadingPort { get; private set; }

        // 数据
        public ContractLaytime Data { get; private set; }

        #endregion

        #region 构造函数

        public LaytimeDetailDialog(ContractLaytime data, UnitType? quantityUnitType, WindowPosition windowPosition, bool isLoadingPort)
        {
            // Runs before InitializeComponent, so Data and IsLoadingPort are already set when the
            // XAML is built.
            this.Initialize(data, quantityUnitType, isLoadingPort);

            InitializeComponent();

            this.DataContext = this;

            // 初始化界面
            // 位置
            windowPosition.SetWindowPosition(this);

            this.gsLdRate.SelectAll();
        }

        #endregion

        #region 私有方法

        private void Initialize(ContractLaytime data, UnitType? quantityUnitType, bool isLoadingPort)
        {
            // 数据
            this.Data = data;
            // 是否为空
            if (data.QuantityUnitType == null)
            {
                // 设置度量单位类型
                this.Data.QuantityUnitType = quantityUnitType;

                // This runs only while QuantityUnitType was null. A laytime that already has a
                // unit keeps its stored ExcludingRule.
                this.UpdateExcludingRule(data.TermType);
            }

            this.IsLoadingPort = isLoadingPort;
        }

        #endregion

        #region 事件处理程序

        private void WLaytimeDetail_KeyDown(object sender, KeyEventArgs e)
        {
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

        /// <summary>
        /// 如果没有弹出列表，获得焦点时显示弹出列表
        /// </summary>
        private void ComboBoxEdit_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The key is forwarded first. Then a focused box with a closed popup opens it, so
            // keyboard users see the choices.
            if ((sender as ComboBoxEdit) is ComboBoxEdit comboBox)
            {
                KeyEventHelper.ForwardKeyDown(comboBox, e);

                // 如果有弹出列表
                if (comboBox.IsPopupOpen)
                {
                    return;
                }

                if (comboBox.IsFocusedEx())
                {
                    comboBox.ShowPopup();
                }
            }
        }

        private void ComboBoxEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (sender is ComboBoxEdit ce)
            {
                EditorHelper.UpdateEditValue(ce, null, null);
            }
        }

        private void CbeTerm_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Term changes made while the box lacks focus, such as from binding, leave
            // ExcludingRule untouched.
            if (!this.cbeTerm.IsFocusedEx())
            {
                return;
            }

            // 更新
            this.UpdateExcludingRule(e.NewValue as LaytimeTermType?);
        }

        /// <summary>
        /// 更新不计算的时间
        /// </summary>
        private void UpdateExcludingRule(LaytimeTermType? type)
        {
            if (type == null)
            {
                return;
            }

            // The term types listed in the cases below are each mapped to a fixed weekend setting
            // or a reset. Any other value leaves the rule as it was.
            switch (type.Value)
            {
                case LaytimeTermType.FreeDays:
                    this.Data.ExcludingRule.SetWeekend(DayOfWeek.Saturday, DayOfWeek.Monday, 12);
                    break;
                case LaytimeTermType.FreeHours:
                    this.Data.ExcludingRule.SetWeekend(DayOfWeek.Saturday, DayOfWeek.Monday, 17);
                    break;
                case LaytimeTermType.SundaysOnly:
                case LaytimeTermType.Weather:
                    this.Data.ExcludingRule.SetWeekend(DayOfWeek.Saturday, DayOfWeek.Monday, 0);
                    break;
                case LaytimeTermType.LaytimeIncludingWeekend:
                    // 无
                    this.Data.ExcludingRule.Reset();
                    break;
            }
        }

        private void CeIsDhd_Checked(object sender, RoutedEventArgs e)
        {
            // 速遣 ≠ 滞期/2 时更新速遣
            if (this.Data.IsDhd && this.Data.DemurrageRate != this.Data.DespatchRate * 2)
            {
                this.Data.DespatchRate = this.Data.DemurrageRate / 2;
            }
        }

        private void RbTimeType_Click(object sender, RoutedEventArgs e)
        {
            // Any sender other than rbDay yields Hour.
            var type = sender == this.rbDay ? TimeUnitType.Day : TimeUnitType.Hour;
            this.Data.LaytimeUnit = type;
        }

        #endregion
    }
}

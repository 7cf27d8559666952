/*
 * Hosts an out-of-port rotation monitor whose view model is read from DataContext. The five events
 * raised by the inner ucMonitorPort control (routing point, consumption option, report list, time
 * type and time zone) are re-raised as this control's own events, so a parent only needs to
 * subscribe here. Two local editors, the speed spinner and the bunker option combo, write the
 * user's choice into the shared view model. Each then calls ucMonitorPort.RefreshViewModel so the
 * child redraws from the updated values.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Dialogs.Currency;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Monitor;
using System;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Monitor
{
    /// <summary>
    /// Interaction logic for MonitorOutPortRotationControl.xaml 视图类
    /// </summary>
    public partial class MonitorOutPortRotationControl : UserControl
    {
        /// <summary>获取 ViewModel 视图模型</summary>
        private MonitorTimeCharterOutPortRotationVM ViewModel => (MonitorTimeCharterOutPortRotationVM)this.DataContext;

        //事件
        #region CLR 事件

        /// <summary>
        /// 停靠点点击
        /// </summary>
        public event EventHandler PortRoutingPointClick;

        /// <summary>
        /// 停靠事件模式点击
        /// </summary>
        public event EventHandler PortConsumptionOptionClick;

        /// <summary>
        /// 报告点击
        /// </summary>
        public event EventHandler ReportListClick;

        /// <summary>
        /// 切换时区
        /// </summary>
        public event EventHandler<PortTypeChangeArgs> ChangeTimeZone;

        /// <summary>
        /// 切换时间类型
        /// </summary>
        public event EventHandler<MonitorTimeTypeChangeArgs> ChangeTimeType;

        #endregion CLR 事件

        public MonitorOutPortRotationControl()
        {
            this.InitializeComponent();
        }

        #region  事件处理
        /// <summary>
        /// Uc监视器端口停靠点击
        /// </summary>
        private void UcMonitorPort_PortRoutingPointClick(object sender, EventArgs e)
        {
            // Replaces the child as sender with this control but passes the original arguments on
            // unchanged; the null-conditional call does nothing when no parent has subscribed.
            this.PortRoutingPointClick?.Invoke(this, e);
        }

        /// <summary>
        /// UcMonitorPort报告列表点击
        /// </summary>
        private void UcMonitorPort_ReportListClick(object sender, EventArgs e)
        {
            this.ReportListClick?.Invoke(this, e);
        }

        /// <summary>
        /// Uc监视器端口停靠点消耗选项点击
        /// </summary>
        private void UcMonitorPort_PortConsumptionOptionClick(object sender, EventArgs e)
        {
            this.PortConsumptionOptionClick?.Invoke(this, e);
        }

        /// <summary>
        /// UcMonitorPort改变时间类型
        /// </summary>
        private void UcMonitorPort_ChangeTimeType(object sender, MonitorTimeTypeChangeArgs e)
        {
            this.ChangeTimeType?.Invoke(this, e);
        }

        /// <summary>
        /// UcMonitorPort改变时间区
        /// </summary>
        private void UcMonitorPort_ChangeTimeZone(object sender, PortTypeChangeArgs e)
        {
            this.ChangeTimeZone?.Invoke(this, e);
        }

        /// <summary>
        /// Gse使用者速度编辑值改变
        /// </summary>
        private void GseUserSpeed_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Only edits made while the spinner has keyboard focus count, so values pushed in by
            // binding or code do not switch the ETA option to Custom; a cleared or non-double
            // value becomes null.
            if (sender is SpinEdit spinEdit && spinEdit.IsKeyboardFocusWithin)
            {
                this.ViewModel.UserSpeed = e.NewValue as double?;
                this.ViewModel.EtaOption = MonitorEtaOption.Custom;
                // Refresh comes after both view model writes so the child sees the new speed and
                // the Custom option together.
                this.ucMonitorPort.RefreshViewModel();
            }
        }

        /// <summary>
        /// 编辑的CbBunkerRobOption_PopupClosed
        /// </summary>
        private void CbBunkerRobOption_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // Picking any bunker option moves the radio selection from speed information to the
            // bunker ROB view.
            if (this.rbSpeedInformation.IsChecked ?? false)
            {
                this.rbBunkerOptionRob.IsChecked = true;
            }

            // The cast assumes EditValue holds a MonitorBunkerGridViewOption.
            this.ViewModel.BunkerGridViewOption = (MonitorBunkerGridViewOption)e.EditValue;
            this.ucMonitorPort.RefreshViewModel();
            // The tooltip text is looked up in application resources by key; a value not listed
            // here leaves the previous tooltip in place.
            switch (this.ViewModel.BunkerGridViewOption)
            {
                case MonitorBunkerGridViewOption.Rob:
                    this.cbBunkerRobOption.ToolTip = System.Windows.Application.Current.FindResource("MonitorBunkerRob");
                    break;
                case MonitorBunkerGridViewOption.ConsumptionForecast:
                    this.cbBunkerRobOption.ToolTip = System.Windows.Application.Current.FindResource("MonitorBunkerConsumptionForecast");
                    break;
                case MonitorBunkerGridViewOption.ConsumptionCalculate:
                    this.cbBunkerRobOption.ToolTip = System.Windows.Application.Current.FindResource("MonitorBunkerConsumptionCalculate");
                    break;
            }
        }

        #endregion 事件处理

    }
}

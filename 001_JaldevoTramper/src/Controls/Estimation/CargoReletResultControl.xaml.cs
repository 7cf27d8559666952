/*
 * A WPF user control holding two DevExpress grids, gcGridControl and gCargoReletResult, for cargo
 * relet results. It applies editor closing, batch updates and refreshes to both grids together. It
 * also turns button clicks in grid cells into separate public events. Detail buttons are routed by
 * column name and row handle: row 0 maps to the head charter party events and row 1 to the sub
 * ones.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Estimation;
public partial class CargoReletResultControl : UserControl
{
    #region 事件

    public event EventHandler RemarkButtonClick;

    public event EventHandler HeadCpDemDesClick;
    public event EventHandler SubCpDemDesClick;
    public event EventHandler HeadCpAddCommClick;
    public event EventHandler SubCpAddCommClick;
    public event EventHandler HeadCpBrokerageClick;
    public event EventHandler HeadCpLinerTermClick;
    public event EventHandler SubCpLinerTermClick;
    #endregion
    #region 公用方法
    /// <summary>
    /// Closes any open in-place editor in both grids so that typed values are posted to the row
    /// data.
    /// </summary>
    public void CloseEditor()
    {
        gcGridControl.View.CloseEditor();
        gCargoReletResult.View.CloseEditor();
    }

    /// <summary>
    /// Suspends data updates on both grids. Each call needs a matching EndUpdate, or the grids stay
    /// suspended.
    /// </summary>
    public void BeginUpdate()
    {
       gcGridControl.BeginDataUpdate();
       gCargoReletResult.BeginDataUpdate();
    }

    public void EndUpdate()
    {
        gcGridControl.EndDataUpdate();
        gCargoReletResult.EndDataUpdate();
    }

    public void Refresh()
    {
        gcGridControl.RefreshData();
        gCargoReletResult.RefreshData();
    }

    /// <summary>
    /// Only gcGridControl receives focus, whatever value is passed.
    /// </summary>
    public void SetFocus(bool initFocus = false)
    {
        gcGridControl.Focus();
    }

    #endregion
    #region Private
    /// <summary>
    /// Row handles in the result grid: row 0 is the head charter party and row 1 is the sub one.
    /// Any other handle raises no detail event.
    /// </summary>
    private const int HeadCpIndex = 0;
    private const int SubCpIndex = 1;

    public CargoReletResultControl()
    {
        InitializeComponent();
        // PreviewKeyDown lets the handler see key presses before tvTableView processes them.
        tvTableView.PreviewKeyDown += TvTableView_PreviewKeyDown;
    }

    private void BtnRemark_Click(object sender, System.Windows.RoutedEventArgs e)
    {
        RemarkButtonClick?.Invoke(this, e);
    }

    private void BtnDetail_Click(object sender, System.Windows.RoutedEventArgs e)
    {
        // Only buttons whose DataContext is a cell's EditGridCellData are handled. The column name
        // picks the event, and unmatched columns raise OthersButtonClick.
        if (sender is System.Windows.Controls.Button columnHeaderBtn && columnHeaderBtn.DataContext is EditGridCellData oriData)
        {
            if (oriData.Column.Name == "columnHeadDemDesCp")
            {
                RaiseDemDesClickEvent(e, oriData.RowData.RowHandle.Value);
            }
            else if (oriData.Column.Name == "columnHeadBrokerageCp")
            {
                // Brokerage has no sub counterpart, so this event is raised whatever the row.
                HeadCpBrokerageClick?.Invoke(this, e);
            }
            else if (oriData.Column.Name == "columnHeadAddCommCp")
            {
                RaiseAddCommClickEvent(e, oriData.RowData.RowHandle.Value);
            }
            else if (oriData.Column.Name == "columnHeadLinerTermCp" || oriData.Column.Name == "columnSubLinerTermCp")
            {
                // Both liner term columns share one row check, so the row decides head versus sub.
                // For example, columnSubLinerTermCp on row 0 raises HeadCpLinerTermClick.
                RaiseLinerTermClickEvent(e, oriData.RowData.RowHandle.Value);
            }
            else
            {
                OthersButtonClick?.Invoke(this, e);
            }
        }
    }

    /// <summary>
    /// 滞期/速遣明细
    /// </summary>
    private void RaiseDemDesClickEvent(EventArgs e, int rowHandle)
    {
        if (rowHandle == HeadCpIndex)
        {
            HeadCpDemDesClick?.Invoke(this, e);
        }
        else if (rowHandle == SubCpIndex)
        {
            SubCpDemDesClick?.Invoke(this, e);
        }
    }

    /// <summary>
    /// 加/超佣明细
    /// </summary>
    private void RaiseAddCommClickEvent(EventArgs e, int rowHandle)
    {
        if (rowHandle == HeadCpIndex)
        {
            HeadCpAddCommClick?.Invoke(this, e);
        }
        else if (rowHandle == SubCpIndex)
        {
            SubCpAddCommClick?.Invoke(this, e);
        }
    }

    /// <summary>
    /// 船期明细
    /// </summary>
    private void RaiseLinerTermClickEvent(EventArgs e, int rowHandle)
    {
        if (rowHandle == HeadCpIndex)
        {
            HeadCpLinerTermClick?.Invoke(this, e);
        }
        else if (rowHandle == SubCpIndex)
        {
            SubCpLinerTermClick?.Invoke(this, e);
        }
    }

    public event EventHandler OthersButtonClick;  // 其他明细按钮 点击事件

    public event EventHandler AnalyzerClick; // 费用分析按钮 点击事件

    /// <summary>
    /// Passes the routed args on with this control as sender.
    /// </summary>
    private void BtnAnalyzer_Click(object sender, RoutedEventArgs e)
    {
        AnalyzerClick?.Invoke(this, e);
    }
    #endregion

}

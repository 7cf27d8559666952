/*
 * Part of a report class that releases its designer container on dispose and holds two BeforePrint
 * handlers that restyle a table cell from its bound value: one swaps vessel-type or ice-class enum
 * values for display text, the other picks a background color from a numeric range.
 */
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Model.Report;
using Jaldevo.Tramper.Model.Report;
using Jaldevo.Tramper.Model.Vessel;
using Jaldevo.Tramper.Service.Export;
using Jaldevo.Types;
using System.ComponentModel;
using System.Drawing;

namespace Jaldevo.Tramper.Report.Vessel
{
    public partial class VesselDataReport : DevExpress.XtraReports.UI.XtraReport,IReport
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is created only when designer components exist, so null is expected
            // and skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both dispose paths so the base report always frees its own resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 船舶类型自动转中文
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GeneralTableCell_BeforePrint(object sender, CancelEventArgs e)
        {
            var cell = sender as XRTableCell;
            if (cell == null)
                return;
            var type = cell.Value;
            // Each cell's value matches at most one type; any other value keeps its existing text.
            if (type is CiiVesselType)
            {
                cell.Text = ((CiiVesselType)type).GetEnumText();
                return;
            }
            type = cell.Value;
            if (type is IceClassType)
            {
                cell.Text = ((IceClassType)type).GetIceClassText();
            }
        }
        /// <summary>
        /// 根据节油率值判断单元格背景颜色 大于12为正常3-12为警告 负3-3范围为正常 小于负3为良好
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WapRatioTableCell_BeforePrint(object sender, CancelEventArgs e)
        {
            var cell = sender as XRTableCell;
            if (cell == null)
                return;
            var type = cell.Value;
            // Only a boxed double passes, so null, int or decimal values leave the color
            // unchanged.
            if (!(type is double))
                return;
            double val = (double)type;
            // Bounds are inclusive and tested from high to low: 12 gives orange, 5 yellow, -3
            // white, -3.5 red.
            if (val >= 12)
            {
                cell.BackColor = Color.Orange;
                return;
            }
            if (val >= 3)
            {
                cell.BackColor = Color.Yellow;
                return;
            }
            if (val >= -3)
            {
                cell.BackColor = Color.White;
                return;
            }
            // NaN fails every comparison above and also ends here as red.
            cell.BackColor = Color.Red;
        }

    }
}

using Jaldevo.App.Report;
using DevExpress.XtraReports.UI;
using System.Linq;
using DevExpress.XtraReports.Parameters;
using System.ComponentModel;
using Jaldevo.Tramper.Types.Option;
using PRILEDOR.Common.Report.Parameters;
using Jaldevo.Tramper.Types.Account;
using System.Collections.Generic;
using Jaldevo.Types;
using Jaldevo.Tramper.ViewModel.PortSof;
using System.Drawing;
using PRILEDOR.Common.Utils;
using Jaldevo.Tramper.Converter.ReportBuilder;
using Jaldevo.Tramper.Service.GeneralCopy;
using DevExpress.DataAccess.ObjectBinding;

namespace Jaldevo.Tramper.Report.Port
{
    /// <summary>
    /// Port - Statement of Fact 리포트
    /// </summary>
    public partial class PortSofReport : XtraReport, IReport
	{
		#region Field

		private readonly PortSofVM portSofVM;
		#endregion

		#region Properity

		private OptionManager OptionManager => OptionManager.Instance;

		public string Company { get; set; }

		#endregion

		#region Constructor

		/// <summary>
		/// 기본 생성자
		/// </summary>
		public PortSofReport(PortSofVM portSofVM)
		{
			InitializeComponent();

			this.portSofVM = portSofVM;

			this.dataSource.DataSource = portSofVM;
			this.pDecimalPlace.Value = this.OptionManager.DisplayOptions.DecimalPlacesCargo;
			this.pAgents.Value = string.Join(", ", portSofVM.AccountInfoCollection.Where(a => a.AccountType.IsAgent()).Select(a => a.Name).Distinct());

			this.SetPrintInfo(this.OptionManager.PersonalOptions);
		}
		/// <summary>
		/// 리포트의 타이틀 정보를 설정한다.
		/// </summary>
		/// <param name="option">옵션</param>
		void SetPrintInfo(PersonalOptions option)
		{
			this.DisplayName = this.GetState();
			this.Company = this.portSofVM.Voyage.Owner.CompanyName.IsNullOrWhiteSpace() ? option.GeneralOption.CompanyName : this.portSofVM.Voyage.Owner.CompanyName;
		}

		#endregion

		#region Method

		private void PortSofReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.srPortSof.ReportSource = this.portSofVM.Row;
		}

		private void Port_BeforePrint(object sender, CancelEventArgs e)
		{
			XRTableCell cell = sender as XRTableCell;
			if (cell == null)
				return;

			IPort port = cell.HookRow as IPort;
			if (port is IPort == false)
				return;

			DisplayOptions displayOptions = this.OptionManager.DisplayOptions;

			if (!string.IsNullOrWhiteSpace(port.LatitudeDdm))
				cell.Text = string.Concat(port.LatitudeDdm, SpecialChar.Princo, port.LongitudeDdm);
		}

		#endregion

		#region Designer

		private IContainer components;
		private TopMarginBand TopMargin;
		private BottomMarginBand BottomMargin;
		private DetailBand Detail;
		private XRLabel Title;
		private Parameter pDecimalPlace;
		private Parameter pAgents;
		private XRControlStyle OddRowStyle;
		private ObjectDataSource dataSource;
		private DetailReportBand Information;
		private DetailBand Detail1;
		private XRTable xrTable1;
		private XRTableRow xrTableRow1;
		private XRTableCell xrTableCell1;
		private XRTableCell xrTableCell2;
		private XRTableCell xrTableCell3;
		private XRTableCell xrTableCell4;
		private XRTableRow xrTableRow2;
		private XRTableCell xrTableCell5;
		private XRTableCell xrTableCell6;
		private XRTableRow xrTableRow3;
		private XRTableCell xrTableCell9;
		private XRTableCell xrTableCell10;
		private XRTableCell xrTableCell11;
		private XRTableCell xrTableCell12;
		private XRTableRow xrTableRow4;
		private XRTableCell xrTableCell13;
		private XRTableCell xrTableCell14;
		private XRTableCell xrTableCell17;
		private XRTableRow xrTableRow5;
		private XRTableCell xrTableCell18;
		private XRTableCell xrTableCell19;
		private XRTableCell xrTableCell20;
		private XRTableRow xrTableRow6;
		private XRTableCell xrTableCell22;
		private XRTableCell xrTableCell23;
		private XRTableCell xrTableCell24;
		private XRTableCell xrTableCell25;
		private XRTableCell xrTableCell27;
		private XRTableCell xrTableCell28;
		private XRTableCell xrTableCell21;
		private XRTableCell xrTableCell26;
		private XRTableCell xrTableCell30;
		private XRSubreport srPortSof;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
				this.components.Dispose();

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			this.TopMargin = new TopMarginBand();
			this.BottomMargin = new BottomMarginBand();
			this.Detail = new DetailBand();
			this.Title = new XRLabel();
			this.pDecimalPlace = new Parameter();
			this.pAgents = new Parameter();
			this.OddRowStyle = new XRControlStyle();
			this.dataSource = new ObjectDataSource(this.components);
			this.Information = new DetailReportBand();
			this.Detail1 = new DetailBand();
			this.xrTable1 = new XRTable();
			this.xrTableRow1 = new XRTableRow();
			this.xrTableCell1 = new XRTableCell();
			this.xrTableCell2 = new XRTableCell();
			this.xrTableCell3 = new XRTableCell();
			this.xrTableCell4 = new XRTableCell();
			this.xrTableRow2 = new XRTableRow();
			this.xrTableCell5 = new XRTableCell();
			this.xrTableCell6 = new XRTableCell();
			this.xrTableRow3 = new XRTableRow();
			this.xrTableCell9 = new XRTableCell();
			this.xrTableCell10 = new XRTableCell();
			this.xrTableCell11 = new XRTableCell();
			this.xrTableCell12 = new XRTableCell();
			this.xrTableRow4 = new XRTableRow();
			this.xrTableCell13 = new XRTableCell();
			this.xrTableCell14 = new XRTableCell();
			this.xrTableCell17 = new XRTableCell();
			this.xrTableRow5 = new XRTableRow();
			this.xrTableCell18 = new XRTableCell();
			this.xrTableCell19 = new XRTableCell();
			this.xrTableCell20 = new XRTableCell();
			this.xrTableCell30 = new XRTableCell();
			this.xrTableRow6 = new XRTableRow();
			this.xrTableCell22 = new XRTableCell();
			this.xrTableCell23 = new XRTableCell();
			this.xrTableCell24 = new XRTableCell();
			this.xrTableCell25 = new XRTableCell();
			this.xrTableCell27 = new XRTableCell();
			this.xrTableCell28 = new XRTableCell();
			this.xrTableCell21 = new XRTableCell();
			this.xrTableCell26 = new XRTableCell();
			this.srPortSof = new XRSubreport();
			((ISupportInitialize)this.dataSource).BeginInit();
			((ISupportInitialize)this.xrTable1).BeginInit();
			((ISupportInitialize)this).BeginInit();

			// Detail
			this.Detail.Controls.AddRange(new XRControl[] { this.Title });

			// Title
			this.Title.Multiline = true;
			this.Title.StylePriority.UseFont = false;
			this.Title.StylePriority.UseTextAlignment = false;

			// dataSource
			this.dataSource.DataSource = typeof(PortSofVM);

			// Information
			this.Information.Bands.AddRange(new Band[] { this.Detail1 });
			this.Information.Level = 0;

			// Detail1
			this.Detail1.Controls.AddRange(new XRControl[] { this.srPortSof, this.xrTable1 });

			// xrTable1
			this.xrTable1.Rows.AddRange(new XRTableRow[] { this.xrTableRow1, this.xrTableRow2, this.xrTableRow3, this.xrTableRow4, this.xrTableRow5, this.xrTableRow6 });
			this.xrTable1.StylePriority.UseTextAlignment = false;

			// xrTableRow1
			this.xrTableRow1.Cells.AddRange(new XRTableCell[] { this.xrTableCell1, this.xrTableCell2, this.xrTableCell3, this.xrTableCell4 });
			SetCaptionCell(this.xrTableCell1);
			SetValueCell(this.xrTableCell2);
			this.xrTableCell2.BeforePrint += new BeforePrintEventHandler(this.Port_BeforePrint);
			SetSubCaptionCell(this.xrTableCell3);
			SetValueCell(this.xrTableCell4);

			// xrTableRow2
			this.xrTableRow2.Cells.AddRange(new XRTableCell[] { this.xrTableCell5, this.xrTableCell6 });
			SetCaptionCell(this.xrTableCell5);
			SetValueCell(this.xrTableCell6);

			// xrTableRow3
			this.xrTableRow3.Cells.AddRange(new XRTableCell[] { this.xrTableCell9, this.xrTableCell10, this.xrTableCell11, this.xrTableCell12 });
			SetCaptionCell(this.xrTableCell9);
			SetValueCell(this.xrTableCell10);
			SetSubCaptionCell(this.xrTableCell11);
			this.xrTableCell12.Multiline = true;
			this.xrTableCell12.RowSpan = 3;
			this.xrTableCell12.StylePriority.UsePadding = false;
			this.xrTableCell12.StylePriority.UseTextAlignment = false;
			this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.xrTableCell12.TextTrimming = StringTrimming.EllipsisCharacter;

			// xrTableRow4
			this.xrTableRow4.Cells.AddRange(new XRTableCell[] { this.xrTableCell13, this.xrTableCell14, this.xrTableCell17 });
			SetCaptionCell(this.xrTableCell13);
			SetValueCell(this.xrTableCell14);
			this.xrTableCell17.CanGrow = false;
			this.xrTableCell17.Multiline = true;

			// xrTableRow5
			this.xrTableRow5.Cells.AddRange(new XRTableCell[] { this.xrTableCell18, this.xrTableCell19, this.xrTableCell20, this.xrTableCell30 });
			SetCaptionCell(this.xrTableCell18);
			SetValueCell(this.xrTableCell19);
			SetSubCaptionCell(this.xrTableCell20);
			this.xrTableCell30.CanGrow = false;
			this.xrTableCell30.Multiline = true;

			// xrTableRow6
			this.xrTableRow6.Cells.AddRange(new XRTableCell[] { this.xrTableCell22, this.xrTableCell23, this.xrTableCell24, this.xrTableCell25, this.xrTableCell27, this.xrTableCell28, this.xrTableCell21, this.xrTableCell26 });
			SetCaptionCell(this.xrTableCell22);
			SetValueCell(this.xrTableCell23);
			SetSubCaptionCell(this.xrTableCell24);
			SetValueCell(this.xrTableCell25);
			SetSubCaptionCell(this.xrTableCell27);
			SetValueCell(this.xrTableCell28);
			SetSubCaptionCell(this.xrTableCell21);
			SetValueCell(this.xrTableCell26);

			// PortSofReport
			this.Bands.AddRange(new Band[] { this.TopMargin, this.BottomMargin, this.Detail, this.Information });
			this.ComponentStorage.AddRange(new IComponent[] { this.dataSource });
			this.DataSource = this.dataSource;
			this.ParameterPanelLayoutItems.AddRange(new ParameterPanelLayoutItem[] {
				new ParameterLayoutItem(this.pDecimalPlace, Orientation.Horizontal),
				new ParameterLayoutItem(this.pAgents, Orientation.Horizontal) });
			this.Parameters.AddRange(new Parameter[] { this.pDecimalPlace, this.pAgents });
			this.StyleSheet.AddRange(new XRControlStyle[] { this.OddRowStyle });
			this.BeforePrint += new BeforePrintEventHandler(this.PortSofReport_BeforePrint);

			((ISupportInitialize)this.dataSource).EndInit();
			((ISupportInitialize)this.xrTable1).EndInit();
			((ISupportInitialize)this).EndInit();
		}

		private static void SetCaptionCell(XRTableCell cell)
		{
			cell.CanGrow = false;
			cell.StylePriority.UseFont = false;
			cell.StylePriority.UsePadding = false;
			cell.TextTrimming = StringTrimming.EllipsisCharacter;
			cell.WordWrap = false;
		}

		private static void SetSubCaptionCell(XRTableCell cell)
		{
			cell.CanGrow = false;
			cell.StylePriority.UseFont = false;
			cell.TextTrimming = StringTrimming.EllipsisCharacter;
			cell.WordWrap = false;
		}

		private static void SetValueCell(XRTableCell cell)
		{
			cell.CanGrow = false;
			cell.TextTrimming = StringTrimming.EllipsisCharacter;
			cell.WordWrap = false;
		}

		#endregion
	}
}

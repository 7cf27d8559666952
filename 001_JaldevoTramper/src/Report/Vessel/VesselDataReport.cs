/*
 * Builds a printable report for one VesselData record, which is stored at construction and read
 * only while printing. Per-cell BeforePrint handlers take a measurement from the vessel, convert
 * it with the vessel's length or capacity unit type and write it into the sending table cell with
 * a numeric format. Metric capacities are also rounded to about eight significant digits. A
 * slash-separated gear description is spread over the gear detail cells, one piece per cell, with
 * an ellipsis marking overflow. The report-level BeforePrint hands five groups of four subreports
 * to SetOtherAssembly, each with its own vessel value, and SetPrintInfo sets the display name and
 * company.
 */
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Option;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Jaldevo.Tramper.Report.Vessel
{
	public partial class VesselDataReport : XtraReport, IReport
	{
		/// <summary>
		/// The vessel each handler in this class reads; it is dereferenced without a null check, so
		/// printing with a null vessel throws NullReferenceException.
		/// </summary>
		private readonly VesselData vessel;
		private IContainer components;
		private TopMarginBand TopMargin;
		private XRLabel xrLabel1;
		private BottomMarginBand BottomMargin;
		private DetailBand Detail;
		private XRLine xrLine4;
		private XRLine xrLine3;
		private XRLine xrLine2;
		private XRLabel xrLabel15;
		private XRTable xrTable2;
		private XRTableRow xrTableRow5;
		private XRTableCell xrTableCell13;
		private XRTableCell vpOwner;
		private XRTableCell xrTableCell38;
		private XRTableRow xrTableRow9;
		private XRTableCell xrTableCell25;
		private XRTableCell tvDraft;
		private XRTableCell xrTableCell27;
		private XRTableRow xrTableRow6;
		private XRTableCell xrTableCell16;
		private XRTableCell vpBuilt;
		private XRTableCell xrTableCell18;
		private XRTableRow xrTableRow7;
		private XRTableCell xrTableCell19;
		private XRTableCell vpFlag;
		private XRTableCell xrTableCell21;
		private XRTableRow xrTableRow8;
		private XRTableCell xrTableCell22;
		private XRTableCell vpGeneralType;
		private XRTableCell xrTableCell24;
		private XRLine xrLine1;
		private XRLabel xrLabel14;
		private XRTable xrTable1;
		private XRTableRow xrTableRow1;
		private XRTableCell xrTableCell1;
		private XRTableCell vpDWT;
		private XRTableCell xrTableCell3;
		private XRTableRow xrTableRow2;
		private XRTableCell xrTableCell4;
		private XRTableCell vpGrain;
		private XRTableCell vpGrainType;
		private XRTableRow xrTableRow3;
		private XRTableCell xrTableCell7;
		private XRTableCell vpBale;
		private XRTableCell vpBaleType;
		private XRTableRow xrTableRow4;
		private XRTableCell vpTPCTPIType;
		private XRTableCell vpTPCTPI;
		private XRTableCell xrTableCell12;
		private XRLabel vpMV;
		private XRLabel vpUserName;
		private XRLabel lbCallSign;
		private XRLabel vpIMO;
		private XRLabel vpVesselCode;
		private XRLabel vpHullNo;
		private XRLabel xrLabel7;
		private XRLabel xrLabel6;
		private XRLabel xrLabel5;
		private XRLabel xrLabel4;
		private XRLabel xrLabel3;
		private XRLabel xrLabel2;
		private XRLabel xrLabel20;
		private XRLabel vpRemark;
		private XRLine xrLine24;
		private XRLabel xrLabel27;
		private XRLabel xrLabel26;
		private XRTable xrTable15;
		private XRTableRow xrTableRow71;
		private XRTableCell xrTableCell218;
		private XRTableCell vpDailyHire;
		private XRTableCell xrTableCell240;
		private XRTableRow xrTableRow72;
		private XRTableCell xrTableCell238;
		private XRTableCell vpIlohc;
		private XRTableCell xrTableCell245;
		private XRTable xrTable14;
		private XRTableRow xrTableRow69;
		private XRTableCell xrTableCell212;
		private XRTableCell vpScnt;
		private XRTableRow xrTableRow70;
		private XRTableCell xrTableCell221;
		private XRTableCell vpPcUmsNt;
		private XRLabel xrLabel25;
		private XRTable xrTable12;
		private XRTableRow xrTableRow60;
		private XRTableCell xrTableCell210;
		private XRTableCell vpHo;
		private XRTableCell xrTableCell2;
		private XRTableCell vpHa;
		private XRTableRow xrTableRow61;
		private XRTableCell xrTableCell213;
		private XRTableCell vpHoType;
		private XRTableRow xrTableRow62;
		private XRTableCell xrTableCell216;
		private XRTableCell vpHaType;
		private XRTableRow xrTableRow63;
		private XRTableCell xrTableCell219;
		private XRTableCell vpTankTopStrengthUpper;
		private XRTableCell xrTableCell6;
		private XRTableCell vpTankTopStrengthTween;
		private XRTableRow xrTableRow64;
		private XRTableCell xrTableCell222;
		private XRTableCell vpHatchCoverStrength;
		private XRLabel xrLabel23;
		private XRTable xrTable11;
		private XRTableRow xrTableRow51;
		/// <summary>
		/// Ten gear detail cells are declared, tcGearDetail0 through tcGearDetail9, each in its own
		/// row field; tcGearDetail9 comes after a later-numbered row.
		/// </summary>
		private XRTableCell tcGearDetail0;
		private XRTableRow xrTableRow52;
		private XRTableCell tcGearDetail1;
		private XRTableRow xrTableRow53;
		private XRTableCell tcGearDetail2;
		private XRTableRow xrTableRow54;
		private XRTableCell tcGearDetail3;
		private XRTableRow xrTableRow55;
		private XRTableCell tcGearDetail4;
		private XRTableRow xrTableRow56;
		private XRTableCell tcGearDetail5;
		private XRTableRow xrTableRow57;
		private XRTableCell tcGearDetail6;
		private XRTableRow xrTableRow58;
		private XRTableCell tcGearDetail7;
		private XRTableRow xrTableRow59;
		private XRTableCell tcGearDetail8;
		private XRLabel xrLabel8;
		private XRLabel xrLabel10;
		private ObjectDataSource bsVesselData;
		private XRTableRow xrTableRow65;
		private XRTableCell tcGearDetail9;
		private XRTable xrTable7;
		private XRTableRow xrTableRow43;
		private XRTableCell xrTableCell106;
		private XRTableCell xrTableCell107;
		private XRTableCell xrTableCell108;
		private XRTableRow xrTableRow44;
		private XRTableCell xrTableCell139;
		private XRTableCell xrTableCell140;
		private XRTableCell xrTableCell143;
		private XRTable xrTable8;
		private XRTableRow xrTableRow26;
		private XRTableCell xrTableCell119;
		private XRTableCell xrTableCell120;
		private XRTableCell xrTableCell121;
		private XRTableRow xrTableRow27;
		private XRTableCell xrTableCell122;
		private XRTableCell xrTableCell123;
		private XRTableCell xrTableCell124;
		private XRTable xrTable18;
		private XRTableRow xrTableRow36;
		private XRTableCell xrTableCell164;
		private XRTableCell xrTableCell165;
		private XRTableCell xrTableCell166;
		private XRTableRow xrTableRow37;
		private XRTableCell xrTableCell167;
		private XRTableCell xrTableCell168;
		private XRTableCell xrTableCell169;
		private XRTable xrTable19;
		private XRTableRow xrTableRow38;
		private XRTableCell xrTableCell170;
		private XRTableCell xrTableCell171;
		private XRTableCell xrTableCell172;
		private XRTableRow xrTableRow39;
		private XRTableCell xrTableCell173;
		private XRTableCell xrTableCell174;
		private XRTableCell xrTableCell175;
		private XRTable xrTable28;
		private XRTableRow xrTableRow81;
		private XRTableCell xrTableCell268;
		private XRTableCell xrTableCell269;
		private XRTableCell xrTableCell270;
		private XRTableRow xrTableRow82;
		private XRTableCell xrTableCell271;
		private XRTableCell xrTableCell272;
		private XRTableCell xrTableCell273;
		private XRLabel xrLabel9;
		private XRTableRow xrTableRow66;
		private XRTableCell xrTableCell225;
		private XRTableCell xrTableCell227;
		private XRTableCell xrTableCell230;
		/// <summary>
		/// Twenty subreports form five sets of normal and ECA, main and sub, handed to
		/// SetOtherAssembly four at a time by VesselDataReport_BeforePrint.
		/// </summary>
		private XRSubreport srEcaSub5;
		private XRSubreport srNormalSub5;
		private XRSubreport srEcaMain5;
		private XRSubreport srNormalMain5;
		private XRSubreport srEcaSub4;
		private XRSubreport srNormalSub4;
		private XRSubreport srEcaMain4;
		private XRSubreport srNormalMain4;
		private XRSubreport srEcaSub3;
		private XRSubreport srNormalSub3;
		private XRSubreport srEcaMain3;
		private XRSubreport srNormalMain3;
		private XRSubreport srEcaSub2;
		private XRSubreport srNormalSub2;
		private XRSubreport srEcaMain2;
		private XRSubreport srNormalMain2;
		private XRSubreport srNormalMain1;
		private XRSubreport srEcaMain1;
		private XRSubreport srNormalSub1;
		private XRSubreport srEcaSub1;
		private XRTableRow xrTableRow10;
		private XRTableCell xrTableCell5;
		private XRTableCell xrTableCell8;
		private XRTableCell xrTableCell9;
		private XRTable xrTable4;
		private XRTableRow xrTableRow16;
		private XRTableCell xrTableCell15;
		private XRTableCell xrTableCell29;
		private XRTableRow xrTableRow17;
		private XRTableCell xrTableCell31;
		private XRTableCell xrTableCell32;
		private XRTableRow xrTableRow18;
		private XRTableCell xrTableCell45;
		private XRTableCell xrTableCell46;
		private XRTableRow xrTableRow19;
		private XRTableCell xrTableCell54;
		private XRTableCell xrTableCell55;
		private XRTableRow xrTableRow20;
		private XRTableCell xrTableCell57;
		private XRTableCell xrTableCell61;
		private XRLine xrLine5;
		private XRLine xrLine6;
		private XRLine xrLine7;
		private XRLine xrLine8;
		private XRTable xrTable5;
		private XRTableRow xrTableRow21;
		private XRTableCell xrTableCell30;
		private XRTableCell xrTableCell44;
		private XRTableRow xrTableRow22;
		private XRTableCell xrTableCell47;
		private XRTableCell xrTableCell56;
		private XRTableRow xrTableRow23;
		private XRTableCell xrTableCell62;
		private XRTableCell xrTableCell64;
		private XRTableRow xrTableRow24;
		private XRTableCell xrTableCell65;
		private XRTableCell xrTableCell66;
		private XRTableRow xrTableRow25;
		private XRTableCell xrTableCell67;
		private XRTableCell xrTableCell89;
		private XRTable xrTable6;
		private XRTableRow xrTableRow28;
		private XRTableCell xrTableCell90;
		private XRTableCell xrTableCell91;
		private XRTableRow xrTableRow29;
		private XRTableCell xrTableCell92;
		private XRTableCell xrTableCell93;
		private XRTableRow xrTableRow30;
		private XRTableCell xrTableCell94;
		private XRTableCell xrTableCell95;
		private XRTableRow xrTableRow31;
		private XRTableCell xrTableCell96;
		private XRTableCell xrTableCell97;
		private XRTableRow xrTableRow32;
		private XRTableCell xrTableCell98;
		private XRTableCell xrTableCell99;
		private XRLine xrLine9;
		private XRLine xrLine10;
		/// <summary>
		/// Returns the shared PersonalOptions.Manager on every access rather than keeping a copy.
		/// </summary>
		private PersonalOptions OptionManager => PersonalOptions.Manager;


		/// <summary>
		/// Company name for the printed output, filled by SetPrintInfo from the user's options; as
		/// an auto-property it starts out null.
		/// </summary>
		public string Company { get; set; }


		/// <summary>
		/// The vessel is assigned before InitializeComponent, so it is already in place when the
		/// controls are created; the handlers read it only later, at print time.
		/// </summary>
		public VesselDataReport(VesselData vessel)
		{
			this.vessel = vessel;
			InitializeComponent();
		}

		/// <summary>
		/// LOA, beam, depth and draft all go through SetUnitValue with the vessel's LengthUnitType
		/// and the default "N2" format, so each shows two decimals after conversion.
		/// </summary>
		private void TcLoa_BeforePrint(object sender, CancelEventArgs e)
		{
			SetUnitValue(sender, vessel.Loa, vessel.LengthUnitType);
		}

		private void TcBeam_BeforePrint(object sender, CancelEventArgs e)
		{
			SetUnitValue(sender, vessel.Beam, vessel.LengthUnitType);
		}

		private void TcDepth_BeforePrint(object sender, CancelEventArgs e)
		{
			SetUnitValue(sender, vessel.Depth, vessel.LengthUnitType);
		}

		private void TcDraft_BeforePrint(object sender, CancelEventArgs e)
		{
			SetUnitValue(sender, vessel.DesignDraft, vessel.LengthUnitType);
		}

		private void TcTpcTpi_BeforePrint(object sender, CancelEventArgs e)
		{
			// The TPC/TPI value is converted with the length unit type, not the capacity unit
			// type.
			SetUnitValue(sender, vessel.TpcOrTpiCalculableDraft, vessel.LengthUnitType);
		}

		/// <summary>
		/// Writes value, converted to unitType, into the cell through SetValue with format. If the
		/// sender is not an XRTableCell nothing is written, so attaching this to a label leaves the
		/// label unchanged.
		/// </summary>
		private static void SetUnitValue(object sender, double value, string unitType, string format = "N2")
		{
			XRTableCell tableCell = sender as XRTableCell;
			if (tableCell != null)
			{
				tableCell.SetValue(value.ConvertUnit(unitType), format);
			}
		}

		/// <summary>
		/// Grain and bale capacities go through SetCapacityValue with the vessel's
		/// CapacityUnitType.
		/// </summary>
		private void TcGrain_BeforePrint(object sender, CancelEventArgs e)
		{
			SetCapacityValue(sender, vessel.GrainSpace, vessel.CapacityUnitType);
		}

		private void TcBale_BeforePrint(object sender, CancelEventArgs e)
		{
			SetCapacityValue(sender, vessel.BaleSpace, vessel.CapacityUnitType);
		}

		/// <summary>
		/// Works like SetUnitValue, but adds the rounding from ConvertCapacity and always uses
		/// Constant.Dec3Format instead of a format chosen by the caller.
		/// </summary>
		private static void SetCapacityValue(object sender, double value, string unitType)
		{
			XRTableCell tableCell = sender as XRTableCell;
			if (tableCell != null)
			{
				tableCell.SetValue(ConvertCapacity(value, unitType), Constant.Dec3Format);
			}
		}

		/// <summary>
		/// Converts the value first. Only the metric unit type is then rounded to
		/// GetCapacityDecimals places; any other unit type returns the converted value unrounded.
		/// </summary>
		private static double ConvertCapacity(double value, string unitType)
		{
			double dispValue = value.ConvertUnit(unitType);
			return unitType == UnitConverter.UnitTypeMetric ? Math.Round(dispValue, GetCapacityDecimals(dispValue)) : dispValue;
		}

		/// <summary>
		/// The decimal count is 8 minus the number of digits in the integer part, never below 0,
		/// which keeps about eight significant digits. For 12345.6, Truncate gives 12345 and Log10
		/// gives 4.09. The cast makes that 4, plus 1 is 5 digits, so 3 decimals. 123456789 has 9
		/// digits and gives Max(0, -1) = 0.
		/// </summary>
		private static int GetCapacityDecimals(double value)
		{
			// The incoming value is passed through the parameterless ConvertUnit again before its
			// digits are counted.
			double dispValue = value.ConvertUnit();
			int decimals = 8;
			// Values below 1, NaN (the comparison is false) and infinity keep the full 8 decimals.
			// This guard also keeps Log10 from ever getting zero or a negative number.
			if (dispValue >= 1 && !double.IsInfinity(dispValue))
			{
                decimals = Math.Max(0, 8 - ((int)Math.Log10(Math.Truncate(dispValue)) + 1));
			}

			return decimals;
		}

		/// <summary>
		/// A null or empty description returns at once and leaves the gear cells with their
		/// designed text.
		/// </summary>
		private void SetGearDescription(string gearDescription)
		{
			if (string.IsNullOrEmpty(gearDescription))
			{
				return;
			}

			// Each '/'-separated piece fills one cell in order, and inside a piece ", " becomes a
			// line break. "Crane 30t, Grab 12cbm / Derrick" fills two cells, the first on two
			// lines.
			string[] gears = gearDescription.Split('/');
			List<XRControl> targets = GearDetailCells;
			// Only as many pieces as there are cells get written; cells past the last piece keep
			// their existing text.
			int count = Math.Min(gears.Length, targets.Count);
			int i = 0;
			for (; i < count; i++)
			{
				XRControl target = targets[i];
				string gear = gears[i];
				string value = gear.Trim().Replace(", ", Environment.NewLine);
				target.Text = value;
			}

			// Pieces past the cell count that are blank or whitespace, such as one left by a
			// trailing slash, do not count as overflow.
			int remainRows = gears.Skip(count).Count(g => !string.IsNullOrWhiteSpace(g));
			if (remainRows > 0)
			{
				// On overflow, ", ..." is appended to the last written cell. The debug log records
				// the IMO, the number of dropped non-blank pieces and, in brackets, the number
				// written.
				XRControl lastTarget = targets[count - 1];
				lastTarget.Text = $"{lastTarget.Text}, ...";
				LogHelper.Debug($"Short gearDescription IMO No : {vessel.IMO}, Length(Rows) : {remainRows}({count})");
			}
		}

		/// <summary>
		/// Uses the IMO as the report's DisplayName and copies the company name from the options.
		/// It reads only its parameters, not the vessel field or OptionManager.
		/// </summary>
		private void SetPrintInfo(VesselData vessel, PersonalOptions option)
		{
			DisplayName = vessel.IMO;
			Company = option.UserInfo.CompanyName;
		}

		/// <summary>
		/// Each call pairs one numbered set of four subreports (normal main, ECA main, normal sub,
		/// ECA sub) with a different vessel value. Which set gets which value depends only on the
		/// argument positions in these five calls.
		/// </summary>
		private void VesselDataReport_BeforePrint(object sender, CancelEventArgs e)
		{
			SetOtherAssembly(srNormalMain1, srEcaMain1, srNormalSub1, srEcaSub1, vessel.HpCheckingMtmByTon);
			SetOtherAssembly(srNormalMain2, srEcaMain2, srNormalSub2, srEcaSub2, vessel.HPWorkingDayWaitingDayTimeCharter);
			SetOtherAssembly(srNormalMain3, srEcaMain3, srNormalSub3, srEcaSub3, vessel.HpSpotFixCargoWeightTable);
			SetOtherAssembly(srNormalMain4, srEcaMain4, srNormalSub4, srEcaSub4, vessel.HPVariousCharge);
			SetOtherAssembly(srNormalMain5, srEcaMain5, srNormalSub5, srEcaSub5, vessel.HPBallastingRatio);
		}
	}
}

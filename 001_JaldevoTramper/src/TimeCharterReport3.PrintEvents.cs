/*
 * Before-print handlers for report controls. Each takes the sender as a report control, reads a
 * raw value from its Tag and, when that value has the expected type, writes display text into the
 * control. Most then overwrite Tag with the produced text, so a repeat call for the same control
 * finds a string and leaves it alone. A sender of another control type, or a null or mismatched
 * Tag, returns without changing the control. Dispose releases the aerl field along with the
 * report.
 */
using Jaldevo.Tramper.Converters.Workbook;
using Jaldevo.Types;
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using System.Globalization;

public partial class TimeCharterReport3 : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
{
	private void BindPortText( System.Object sender , System.ComponentModel.CancelEventArgs e )
	{
		DevExpress.XtraReports.UI.XRControl control = ( sender as DevExpress.XtraReports.UI.XRControl );
		if ( control == null ) {
			return;
		}
		Jaldevo.Types.IPort port = ( control.Tag as Jaldevo.Types.IPort );
		if ( port == null ) {
			return;
		}
		// Storing the text back in Tag makes the IPort cast fail on a later call, so the port is
		// formatted once.
		control.Text = PortFormatter.Format( port , this.aerg , this.ShowSecondPortCode );
		control.Tag = control.Text;
	}

	private void BindNumericValue( System.Object sender , System.ComponentModel.CancelEventArgs e )
	{
		Double? amount = null;
		DevExpress.XtraReports.UI.XRControl control = ( sender as DevExpress.XtraReports.UI.XRControl );
		if ( control == null ) {
			return;
		}
		System.Object value = control.Tag;
		if ( ( value is Double ) ) {
			Double number = ( Double )value;
			// The raw Double is converted with the exchange rate of the report's current apply
			// state before it is formatted.
			amount = ExchangeRateConverter.ConvertCurrency( number , ReportContextLocator.bpil( this ).ApplyState.ExchangeRate );
			// The control's own TextFormatString shapes the converted amount, using the current
			// culture.
			control.Text = string.Format( CultureInfo.CurrentCulture , control.TextFormatString , ( System.Object )amount );
			control.Tag = ( System.Object )amount;
		}
	}

	private void BindDetailCount( System.Object sender , System.ComponentModel.CancelEventArgs e )
	{
		DevExpress.XtraReports.UI.XRControl control = ( sender as DevExpress.XtraReports.UI.XRControl );
		if ( control == null ) {
			return;
		}
		// Tag only acts as a non-null flag here; its value is never read.
		if ( control.Tag == null ) {
			return;
		}
		// The shown number is the detail band's row count plus the provided constant, so it
		// follows the row being printed.
		control.Text = NullableDoubleFactory.bgoc( this.DetailBand.RowCount + ConstantProvider.IntConstantProvider( 1 ) , null );
		control.Tag = control.Text;
	}

	private void BindTimeCharterSheet( System.Object sender , System.ComponentModel.CancelEventArgs e )
	{
		DevExpress.XtraReports.UI.XRControl control = ( sender as DevExpress.XtraReports.UI.XRControl );
		if ( control == null ) {
			return;
		}
		Jaldevo.Tramper.Types.TimeCharter.TimeCharterSheet sheet = ( control.Tag as Jaldevo.Tramper.Types.TimeCharter.TimeCharterSheet );
		if ( sheet == null ) {
			return;
		}
		// The cast of TimeUnitParameter.Value throws if the parameter does not hold a
		// TimeUnitType.
		control.Text = PortSummaryConverter.Convert( ( Jaldevo.Types.TimeUnitType )this.TimeUnitParameter.Value , InstanceHolder2872.bnwa( sheet ) , CurrencyFormatter.bicy( DistanceReader.bczq( sheet ) ) );
		control.Tag = control.Text;
	}

	private void BindOutPortTotal( System.Object sender , System.ComponentModel.CancelEventArgs e )
	{
		DevExpress.XtraReports.UI.XRControl control = ( sender as DevExpress.XtraReports.UI.XRControl );
		if ( control == null ) {
			return;
		}
		Jaldevo.Tramper.Types.TimeCharter.TimeCharterOutPortTotal total = ( control.Tag as Jaldevo.Tramper.Types.TimeCharter.TimeCharterOutPortTotal );
		if ( total == null ) {
			return;
		}
		control.Text = PortSummaryConverter.Convert( ( Jaldevo.Types.TimeUnitType )this.TimeUnitParameter.Value , this.aeri , total );
		control.Tag = control.Text;
	}

	private void BindVesselType( System.Object sender , System.ComponentModel.CancelEventArgs e )
	{
		Jaldevo.Types.CiiVesselType vesselType;
		DevExpress.XtraReports.UI.XRControl control = ( sender as DevExpress.XtraReports.UI.XRControl );
		if ( control == null ) {
			return;
		}
		System.Object value = control.Tag;
		if ( ( value is Jaldevo.Types.CiiVesselType ) ) {
			vesselType = ( Jaldevo.Types.CiiVesselType )value;
			control.Text = CiiVesselTypeExtension.GetDescription(vesselType);
			control.Tag = control.Text;
		}
	}

	private void BindBunkerSection( System.Object sender , System.ComponentModel.CancelEventArgs e )
	{
		DevExpress.XtraReports.UI.XRTableCell cell = ( sender as DevExpress.XtraReports.UI.XRTableCell );
		if ( cell == null ) {
			return;
		}
		Jaldevo.Tramper.Types.TimeCharter.TimeCharterOutPortSectionTotalBunker sectionTotal = ( cell.Tag as Jaldevo.Tramper.Types.TimeCharter.TimeCharterOutPortSectionTotalBunker );
		if ( sectionTotal == null ) {
			return;
		}
		// A string built from a resource format and a value taken from the cell is turned into the
		// integer that picks the bunker type.
		int bunkerType = BunkerTypeConverter.azcb( string.Format(CultureInfo.CurrentCulture, StringTable2.StringResolver( 44991 ), InstanceHolder3122.bnxy( cell )) );
		// The boolean argument comes from comparing the provided constant with zero.
		Jaldevo.Tramper.Types.TimeCharter.TimeCharterOutPortSectionBunkerItem bunkerItem = InstanceHolder2103.bpgz( sectionTotal , ( Jaldevo.Types.BunkerType )bunkerType , ConstantProvider.IntConstantProvider( 0 ) != 0 );
		Double? amount;
		if ( ( bunkerItem != null ) ) {
			amount = new Double?( InstanceHolder3172.bnyi( InstanceHolder2113.bphb( bunkerItem ) ) );
		} else {
			amount = null;
		}
		// When no bunker item matches, the cell is blanked so no stale text remains.
		if ( amount.HasValue ) {
			InstanceHolder2423.bpjn( this , cell , amount );
		} else {
			cell.Text = "";
		}
	}

	private void BindDoubleValue( System.Object sender , System.ComponentModel.CancelEventArgs e )
	{
		DevExpress.XtraReports.UI.XRTableCell cell = ( sender as DevExpress.XtraReports.UI.XRTableCell );
		if ( cell == null ) {
			return;
		}
		Double number;
		{
			System.Object value = cell.Tag;
			// A Tag that is not a Double leaves the cell as it is, and Tag is not replaced.
			if ( ( value is Double ) ) {
				number = ( Double )value;
				InstanceHolder1862.bnoc( cell , new Double?( number ) , StringTable2.StringResolver( 44998 ) );
			}
		}
	}

	protected override void Dispose( System.Boolean disposing )
	{
		// aerl is disposed only on an explicit Dispose and only if it was created; the base report
		// is disposed in every case.
		if ( ( ( disposing ) && ( aerl != null ) ) )
			aerl.Dispose();
		base.Dispose( disposing );
	}
}

using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;

public partial class TimeCharterReport3 : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
{
	/// <summary>
	/// Does nothing when the sender is not an XRControl or its bound value is not an IPort, so the
	/// control keeps whatever text it already had.
	/// </summary>
	private void BindPortText( System.Object sender , System.ComponentModel.CancelEventArgs e )
	{
		DevExpress.XtraReports.UI.XRControl control = ( sender as DevExpress.XtraReports.UI.XRControl );
		if ( control == null ) {
			return;
		}
		Jaldevo.Types.IPort port = ( InstanceHolder0242.bnbk( control ) as Jaldevo.Types.IPort );
		if ( port == null ) {
			return;
		}
		InstanceHolder0192.bnba( control , PortFormatter.bclw( port , this.aerg , this.ShowSecondPortCode ) );
		InstanceHolder0262.bnbo( control , InstanceHolder0252.bnbm( control ) );
	}

	private void BindNumericValue( System.Object sender , System.ComponentModel.CancelEventArgs e )
	{
		Double? amount = null;
		DevExpress.XtraReports.UI.XRControl control = ( sender as DevExpress.XtraReports.UI.XRControl );
		if ( control == null ) {
			return;
		}
		System.Object value = InstanceHolder0242.bnbk( control );
		// Only Double values are handled. Any other type, including null, leaves the control
		// unchanged.
		if ( ( value is Double ) ) {
			Double number = ( Double )value;
			// The adjusted amount is used both for the formatted text and for the stored value, so
			// the two always agree.
			amount = InstanceHolder2612.bnty( number , InstanceHolder2602.bntw( ApplyStateReader.bgrq( ReportContextLocator.bpil( this ) ) ) );
			InstanceHolder0192.bnba( control , StringFormatter3.babt( InstanceHolder2622.bnua( control ) , ( System.Object )amount ) );
			InstanceHolder0262.bnbo( control , ( System.Object )amount );
		}
	}

	private void BindDetailCount( System.Object sender , System.ComponentModel.CancelEventArgs e )
	{
		DevExpress.XtraReports.UI.XRControl control = ( sender as DevExpress.XtraReports.UI.XRControl );
		if ( control == null ) {
			return;
		}
		// A null bound value skips the row count entirely.
		if ( InstanceHolder0242.bnbk( control ) == null ) {
			return;
		}
		// The shown count is the value read from DetailBand plus one. For example, a reading of 4
		// prints as 5.
		InstanceHolder0192.bnba( control , NullableDoubleFactory.bgoc( InstanceHolder2342.bnrw( this.DetailBand ) + ConstantProvider.IntConstantProvider( 1 ) , null ) );
		InstanceHolder0262.bnbo( control , InstanceHolder0252.bnbm( control ) );
	}

	private void BindTimeCharterSheet( System.Object sender , System.ComponentModel.CancelEventArgs e )
	{
		DevExpress.XtraReports.UI.XRControl control = ( sender as DevExpress.XtraReports.UI.XRControl );
		if ( control == null ) {
			return;
		}
		Jaldevo.Tramper.Types.TimeCharter.TimeCharterSheet sheet = ( InstanceHolder0242.bnbk( control ) as Jaldevo.Tramper.Types.TimeCharter.TimeCharterSheet );
		if ( sheet == null ) {
			return;
		}
		// The time unit comes from TimeUnitParameter, so changing that parameter changes how every
		// charter duration is printed.
		InstanceHolder0192.bnba( control , InstanceHolder3192.bnym( ( Jaldevo.Types.TimeUnitType )InstanceHolder0132.bnao( this.TimeUnitParameter ) , InstanceHolder2872.bnwa( sheet ) , CurrencyFormatter.bicy( DistanceReader.bczq( sheet ) ) ) );
		InstanceHolder0262.bnbo( control , InstanceHolder0252.bnbm( control ) );
	}

	private void BindOutPortTotal( System.Object sender , System.ComponentModel.CancelEventArgs e )
	{
		DevExpress.XtraReports.UI.XRControl control = ( sender as DevExpress.XtraReports.UI.XRControl );
		if ( control == null ) {
			return;
		}
		Jaldevo.Tramper.Types.TimeCharter.TimeCharterOutPortTotal total = ( InstanceHolder0242.bnbk( control ) as Jaldevo.Tramper.Types.TimeCharter.TimeCharterOutPortTotal );
		if ( total == null ) {
			return;
		}
		InstanceHolder0192.bnba( control , InstanceHolder3192.bnym( ( Jaldevo.Types.TimeUnitType )InstanceHolder0132.bnao( this.TimeUnitParameter ) , this.aeri , total ) );
		InstanceHolder0262.bnbo( control , InstanceHolder0252.bnbm( control ) );
	}

	private void BindVesselType( System.Object sender , System.ComponentModel.CancelEventArgs e )
	{
		Jaldevo.Types.CiiVesselType vesselType;
		DevExpress.XtraReports.UI.XRControl control = ( sender as DevExpress.XtraReports.UI.XRControl );
		if ( control == null ) {
			return;
		}
		System.Object value = InstanceHolder0242.bnbk( control );
		// Values that are not a CiiVesselType leave the control unchanged.
		if ( ( value is Jaldevo.Types.CiiVesselType ) ) {
			vesselType = ( Jaldevo.Types.CiiVesselType )value;
			InstanceHolder0192.bnba( control , InstanceHolder1402.bnkk( vesselType ) );
			InstanceHolder0262.bnbo( control , InstanceHolder0252.bnbm( control ) );
		}
	}

	private void BindBunkerSection( System.Object sender , System.ComponentModel.CancelEventArgs e )
	{
		DevExpress.XtraReports.UI.XRTableCell cell = ( sender as DevExpress.XtraReports.UI.XRTableCell );
		if ( cell == null ) {
			return;
		}
		Jaldevo.Tramper.Types.TimeCharter.TimeCharterOutPortSectionTotalBunker sectionTotal = ( InstanceHolder0242.bnbk( cell ) as Jaldevo.Tramper.Types.TimeCharter.TimeCharterOutPortSectionTotalBunker );
		if ( sectionTotal == null ) {
			return;
		}
		// The fuel type is derived from the cell, so each bunker column needs a cell value that
		// converts to a BunkerType.
		int bunkerType = BunkerTypeConverter.azcb( StringFormatter3.babt( StringTable2.StringResolver( 44991 ) , InstanceHolder3122.bnxy( cell ) ) );
		// The final argument is always false here.
		Jaldevo.Tramper.Types.TimeCharter.TimeCharterOutPortSectionBunkerItem bunkerItem = InstanceHolder2103.bpgz( sectionTotal , ( Jaldevo.Types.BunkerType )bunkerType , ConstantProvider.IntConstantProvider( 0 ) != 0 );
		Double? amount;
		// If no item exists for this fuel type, the amount stays null and the cell is blanked
		// below.
		if ( ( bunkerItem != null ) ) {
			amount = new Double?( InstanceHolder3172.bnyi( InstanceHolder2113.bphb( bunkerItem ) ) );
		} else {
			amount = null;
		}
		if ( NullableHasValueChecker2.awis( ref amount ) ) {
			InstanceHolder2423.bpjn( this , cell , amount );
		} else {
			InstanceHolder1412.bnkm( cell , "" );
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
			System.Object value = InstanceHolder0242.bnbk( cell );
			// Non-Double values leave the cell untouched.
			if ( ( value is Double ) ) {
				number = ( Double )value;
				InstanceHolder1862.bnoc( cell , new Double?( number ) , StringTable2.StringResolver( 44998 ) );
			}
		}
	}

	protected override void Dispose( System.Boolean disposing )
	{
		// aerl is disposed only on an explicit dispose, not during finalization. base.Dispose
		// always runs afterwards, whatever the flag.
		if ( ( ( disposing ) && ( aerl != null ) ) )
			aerl.Dispose();
		base.Dispose( disposing );
	}
}

/*
 * Fits a report's detail table to the bunker list in the port data, and builds flag and port
 * labels from two flags. BindBunkerRows keeps one table row per bunker entry and sends the
 * unneeded rows to LayoutRows. LayoutRows deletes those rows and shrinks the detail band by their
 * heights. Both label methods apply the same order of precedence.
 */
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Model;
using Jaldevo.Tramper.Types.PortDa;
using Jaldevo.Tramper.Types.PortSof;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.Linq;

public partial class PortDaReport : XtraReport, Jaldevo.App.Report.IReport
{
    void BindBunkerRows(ref PrintContext context)
    {
        var PortOfSale = Commons.LinqExtentions.Unwrap(context.PortData);
        var Bunker = PortOfSale.Bunker;

        var ListOfRows = new List<XRTableRow>
        {
            PortRow, ArrivalRow, DepartureRow, BunkerRow, TotalRow
        };

        var FirstColumn = new List<XRTableCell> { FuelCellC, RoadCellB, TimeCellA, RemarksCell, FuelCellA };
        var SecondColumn = new List<XRTableCell> { RoadCellA, RoadCellC, TimeCellB, NameCell, FuelCellB };

        if (Bunker.Any())
        {
            FooterCell.Visible = true;

            // Keeps the first N rows for N bunker entries. With two entries, DepartureRow,
            // BunkerRow and TotalRow are deleted, and PortRow and ArrivalRow remain.
            LayoutRows(ListOfRows.Skip(Bunker.Count()), ref context);

            for (int i = 0; i < Bunker.Count(); i++)
            {
                BunkerType Code = Bunker[i].Code;

                FirstColumn[i].Text = Code.ToString();
                // The format places the code first, so code X yields "X PRICING".
                SetCellValue(SecondColumn[i], string.Format("{1} {0}", "PRICING", Code));
            }
        }
        else
        {
            FooterCell.Visible = false;

            // With no entries only PortRow remains, and every cell in both columns is hidden.
            LayoutRows(ListOfRows.Skip(1), ref context);

            FirstColumn.ForEach(cell => cell.Visible = false);
            SecondColumn.ForEach(cell => cell.Visible = false);
        }
    }

    void LayoutRows(IEnumerable<XRTableRow> Rows, ref PrintContext context)
    {
        var Height = 0f;
        foreach (var item in Rows)
        {
            Height = item.HeightF;
            RowTable.DeleteRow(item);
            // Each deleted row's height is subtracted from the detail band.
            DetailBand.HeightF -= Height;
        }
    }

    internal static string GetFlagLabel(ref PortDaState _d)
    {
        // HasBunker counts only together with ShowPort. HasBunker alone falls through to "D/C
        // PORT".
        if (_d.HasBunker && _d.ShowPort)
        {
            return "SOF LIFTING";
        }

        if (_d.ShowPort)
        {
            return "QUOTED PORT";
        }

        return "D/C PORT";
    }

    internal static string BuildPortLabel(ref PortDaState _d)
    {
        var Port = _d.PortData.AsPort();

        var PortName = Port?.AsName();

        // A null port or a blank name gives no suffix, leaving a trailing space such as "D/C PORT
        // ". Port name X gives "QUOTED PORT @X".
        var PortCall = string.IsNullOrWhiteSpace(PortName) ? string.Empty : "@" + PortName;

        if (_d.HasBunker && _d.ShowPort)
        {
            return "SOF LIFTING " + PortCall;
        }

        if (_d.ShowPort)
        {
            return "QUOTED PORT " + PortCall;
        }

        return "D/C PORT " + PortCall;
    }

    internal struct PortDaState
    {
        public bool HasBunker;
        public bool ShowPort;
        public PortDaData PortData;
    }

    internal struct PrintContext
    {
        public PortDaData PortData;
        public PortDaReport Report;
    }
}

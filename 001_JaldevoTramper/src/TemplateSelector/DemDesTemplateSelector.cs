/*
 * Returns Edit or Block for grid cells in voyage port rows and cargo relet port rows. The choice
 * depends on the row's own flags and on the sheet that is the parent row of the view. Any other
 * row or item goes to the base selector.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.Utils.CargoRelet;
using Jaldevo.Tramper.Utils.Voyage;

namespace Jaldevo.Tramper.TemplateSelector {
    public class DemDesTemplateSelector : DataTemplateSelector {
        public DataTemplate Block { get; set; }

        public DataTemplate Edit { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container) {
            if (!(item is EditGridCellData cellFocuseCell))
                return base.SelectTemplate(item, container);

            // Both casts must hold: the row must be a VoyagePortItem and its parent row a
            // VoyageSheet. If either fails, control moves on to the relet check.
            if (cellFocuseCell.GetCurrentRow() is VoyagePortItem currentRecord && cellFocuseCell.View.GetParentRowObject() is VoyageSheet checkResult) {
                // Edit needs a set PortType, an active row, and a row that is not a speed record.
                // It also needs the record to be absent from the sheet's AllPorts() list as judged
                // by Includes.
                if (currentRecord.PortType != null && currentRecord.IsActive && false == currentRecord.IsSpeedRecord && false == checkResult.AllPorts().Includes(currentRecord))
                    return Edit;
                return Block;
            }

            // The relet branch also needs the column's Tag to be a CharterPartyType. That value is
            // passed to both the inner-river check and the port-sequence check.
            if (cellFocuseCell.GetCurrentRow() is CargoReletPortItem reletPortItem && cellFocuseCell.View.GetParentRowObject() is CargoReletSheet reletSheet && cellFocuseCell.Column.Tag is CharterPartyType charterParty) {
                if (false == (reletPortItem.PortType == null)
                    && reletPortItem.IsActive
                    && reletPortItem.IsChinaInnerRiver(charterParty) == false
                    && reletSheet.GetAllPortList().PortSeqLineIncludesReletPort(reletPortItem, charterParty) == false
                    ) return Edit;
                return Block;
            }
            return base.SelectTemplate(item, container);
        }
    }
}

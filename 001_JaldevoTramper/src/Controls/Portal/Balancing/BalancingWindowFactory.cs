using System.Collections.Generic;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.Windows.Balancing;
using Jaldevo.Tramper.Windows.Balancing.Soa;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// Makes the window of a balancing of the type given: the hire or freight statement, or the operation
    /// expense for every other type; a new one when there is no id.
    /// </summary>
    public class BalancingWindowFactory
    {
        public BaseWindow Balancing(WindowPosition position, BalancingType balancingType, int? balancingId)
        {
            switch (balancingType)
            {
                case BalancingType.HireSoa:
                    return balancingId.HasValue
                        ? HireSoaWindow.Load(balancingId.Value, null, WorkbookOpenType.FromDatabase, position)
                        : HireSoaWindow.CreateNew(new HireSoa(), new List<HireSoaInvoice>(), position);
                case BalancingType.FreightSoa:
                    return balancingId.HasValue
                        ? FreightSoaWindow.Load(balancingId.Value, null, WorkbookOpenType.FromDatabase, position)
                        : FreightSoaWindow.CreateNew(new FreightSoa(), new List<FreightSoaInvoice>(), position);
                default:
                    return OperationExpenseWindow.Load(balancingId, position);
            }
        }
    }
}

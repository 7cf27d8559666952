/*
 * Computes average bunker prices for the monitor report from the monitor's port items. Each method
 * covers one group of items: items whose BoQuantity is not above zero, items whose OpeningRob
 * equals a positive BoQuantity, and the rest with a positive BoQuantity. Every item therefore
 * falls into exactly one group. SetValueToCell prints a result as currency, or empties the cell
 * for zero.
 */
using System.Collections.Generic;
using System.Windows;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Object;
using Jaldevo.Tramper.Controls.Operation.Voyage;
using Jaldevo.Tramper.Controls.Port;
using Jaldevo.Tramper.Report.Class;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Monitor;

namespace Jaldevo.Tramper.Report.Monitor
{
    public partial class MonitorReport : DevExpress.XtraReports.UI.XtraReport, IReport
    {
        #region 함수
        /// <summary>
        /// Walks the port items in order and passes each item whose BoQuantity is not greater than
        /// zero, together with its immediate predecessor, to RobUIManager.
        /// </summary>
        double CalculatePriceByBunkerName(string bunkerName)
        {
            double result = 0;

            MonitorPortItem lastPortItem = null;
            double boPrice;
            double boQuantity = 0;

            foreach (var portItem in monitor.GetPortItemList())
            {
                if (!(portItem.BoQuantity > 0))
                {
                    if (RobUIManager.GetBunkerPriceByBunkerName(this, lastPortItem, portItem, bunkerName, out boPrice))
                    {
                        boQuantity += portItem.BunkerQuantity.GetValueOrDefault();
                        result += boPrice;
                    }
                }

                // Set for every item, not only matching ones, so the helper always gets the
                // directly preceding item, or null for the first.
                lastPortItem = portItem;
            }

            // Zero means no price and also guards the division. For example, values 1000 and 500
            // with quantities 10 and 5 give 1500 / 15 = 100.
            if (boQuantity <= 0 || result == 0)
            {
                return 0;
            }

            return result / boQuantity;
        }

        double CalculatePriceByBunkerNameWithOrdered(string bunkerName)
        {
            double result = 0;

            MonitorPortItem lastPortItem = null;
            double boPrice;
            double boQuantity = 0;

            foreach (var portItem in monitor.GetPortItemList())
            {
                if (portItem.BoQuantity > 0)
                {
                    // Ordered case: BoQuantity is positive and OpeningRob matches it exactly.
                    if (portItem.OpeningRob == portItem.BoQuantity)
                    {
                        if (RobUIManager.GetBunkerPriceByBunkerName(this, lastPortItem, portItem, bunkerName, out boPrice))
                        {
                            boQuantity += portItem.BunkerQuantity.GetValueOrDefault();
                            result += boPrice;
                        }
                    }
                }

                lastPortItem = portItem;
            }

            if (boQuantity <= 0 || result == 0)
            {
                return 0;
            }

            return result / boQuantity;
        }

        double CalculatePriceByBunkerNameWithConsumed(string bunkerName)
        {
            double result = 0;

            MonitorPortItem lastPortItem = null;
            double boPrice;
            double boQuantity = 0;

            foreach (var portItem in monitor.GetPortItemList())
            {
                if (portItem.BoQuantity > 0)
                {
                    // Complement of the ordered case among items with a positive BoQuantity.
                    if (portItem.OpeningRob != portItem.BoQuantity)
                    {
                        if (RobUIManager.GetBunkerPriceByBunkerName(this, lastPortItem, portItem, bunkerName, out boPrice))
                        {
                            boQuantity += portItem.BunkerQuantity.GetValueOrDefault();
                            result += boPrice;
                        }
                    }
                }

                lastPortItem = portItem;
            }

            if (boQuantity <= 0 || result == 0)
            {
                return 0;
            }

            return result / boQuantity;
        }

        void SetValueToCell(XRTableCell cell, double value)
        {
            // Zero, including the no-price result of the methods above, leaves the cell empty
            // instead of printing a zero amount.
            if (value != 0)
                this.SetPrintCurrency(cell, value);
            else
                cell.Text = "";
        }
        #endregion 함수
    }
}

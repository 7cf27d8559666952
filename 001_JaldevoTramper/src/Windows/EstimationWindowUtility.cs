/*
 * Opens or creates estimation workbook windows from outside the Estimation namespace, forwarding
 * every argument to WorkbookWindow.
 */
using System;
using System.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Windows.Estimation;

namespace Jaldevo.Tramper.Windows
{
    public static class EstimationWindowUtility
    {
        public static WorkbookWindow OpenEstimationWorkbook(int? workbookId, int? sheetId, Window pivotWindow, WorkbookOpenType? openType) =>
            WorkbookWindow.OpenWorkbook(workbookId, sheetId, pivotWindow, openType);

        /// <summary>
        /// Creating differs from opening by the sheet type to create and a shown handler, both
        /// passed through.
        /// </summary>
        public static WorkbookWindow CreateEstimationWorkbook(int? workbookId, int? sheetId, Window pivotWindow, WorkbookOpenType? openType, SheetType? createType, EventHandler shown) =>
            WorkbookWindow.CreateWorkbook(workbookId, sheetId, pivotWindow, openType, createType, shown);
    }
}

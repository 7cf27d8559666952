/*
 * Every public constructor funnels into one private constructor that opens the workbook view model
 * and builds the window from it. The overloads fill a WorkbookWindowParameter that centres the
 * window on its owner and sets the open type. Only OpenType.EditVersion maps to Edit; every other
 * OpenType, and a null WorkbookOpenType, opens as New.
 */
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class WorkbookWindow
    {
        public WorkbookWindow(int workbookId, Window owner)
            : this(workbookId, owner, null, false)
        {
        }

        public WorkbookWindow(int workbookId, Window owner, OpenType openType, bool isStartOperation)
            : this(workbookId, owner, openType == OpenType.EditVersion ? WorkbookOpenType.Edit : (WorkbookOpenType?)null, isStartOperation)
        {
        }

        public WorkbookWindow(int workbookId, Window owner, WorkbookOpenType? openType, bool isStartOperation)
            : this(new WorkbookWindowParameter()
            {
                workbookId = workbookId,
                isStartOperation = isStartOperation,
                windowPosition = new WindowPosition(owner, WindowStartupLocation.CenterOwner),
                workbookOpenType = openType ?? WorkbookOpenType.New
            })
        {
        }

        /// <summary>
        /// WorkbookVM.Open runs in the constructor initializer, so the workbook is opened before
        /// any of this window's own construction happens.
        /// </summary>
        private WorkbookWindow(WorkbookWindowParameter param)
            : this(WorkbookVM.Open(param.workbookId, param.workbookOpenType), param.isStartOperation, param.windowPosition)
        {
        }
    }
}

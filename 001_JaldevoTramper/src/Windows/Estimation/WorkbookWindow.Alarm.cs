/*
 * Makes the workbook window react to alarms: starting one locks the workbook read-only, and
 * stopping one may return it to edit mode.
 */
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public partial class WorkbookWindow : IAlarmWindow
    {
        void IAlarmWindow.StartAlarm()
        {
            viewModel.OpenType = WorkbookOpenType.ReadOnly;
            viewModel.IsReadOnly = true;
        }

        void IAlarmWindow.StopAlarm(bool editMode)
        {
            // Stopping without edit mode leaves the workbook read-only.
            if (!editMode)
                return;
            viewModel.OpenType = WorkbookOpenType.Edit;
            TryEditMode();
        }

        /// <summary>
        /// A main window that is not a PortalWindow falls back to PortalWindow.GetWindow().
        /// </summary>
        void IAlarmWindow.ShowNotices(Window mainWindow) =>
            NoticeAlarm.ShowNoticeAlarm(this, mainWindow as PortalWindow ?? PortalWindow.GetWindow());
    }
}

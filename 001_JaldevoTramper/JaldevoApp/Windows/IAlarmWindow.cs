using System.Windows;

namespace Jaldevo.App.Windows
{
    /// <summary>
    /// A window that takes part in the workbook lock alarm and shows the user's notices.
    /// </summary>
    public interface IAlarmWindow
    {
        /// <summary>
        /// The window gives its lock up and goes read-only.
        /// </summary>
        void StartAlarm();

        /// <summary>
        /// The alarm ends; with <paramref name="editMode" /> the window asks for its lock again.
        /// </summary>
        void StopAlarm(bool editMode);

        void ShowNotices(Window mainWindow);
    }
}

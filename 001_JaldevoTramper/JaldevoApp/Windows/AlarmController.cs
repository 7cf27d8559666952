using System.Collections.Generic;
using System.Windows;

namespace Jaldevo.App.Windows
{
    /// <summary>
    /// Switches windows between the read-only alarm and edit mode, and opens the user's notices.
    /// </summary>
    public static class AlarmController
    {
        private static readonly HashSet<Window> alarmWindows = new HashSet<Window>();

        public static IEnumerable<Window> Windows => alarmWindows;

        /// <summary>
        /// Takes the window into the alarm until it closes.
        /// </summary>
        public static void Initialize(Window window)
        {
            if (alarmWindows.Add(window))
                window.Closed += (sender, e) => alarmWindows.Remove(window);
        }

        public static void DoAlarm(Window window) => (window as IAlarmWindow)?.StartAlarm();

        public static void CancelAlarm(Window window, bool editMode) => (window as IAlarmWindow)?.StopAlarm(editMode);

        public static void OpenWindow(Window mainWindow, Window owner) => (owner as IAlarmWindow)?.ShowNotices(mainWindow);
    }
}

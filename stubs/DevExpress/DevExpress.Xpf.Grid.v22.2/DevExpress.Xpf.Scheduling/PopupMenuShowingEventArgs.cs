// Stand-in for DevExpress PopupMenuShowingEventArgs: holds values and raises events only.
using System.Windows;
using DevExpress.Xpf.Bars;

namespace DevExpress.Xpf.Scheduling
{
    public class PopupMenuShowingEventArgs : RoutedEventArgs
    {
        public PopupMenu Menu { get; set; }
        public SchedulerAppointment SchedulerAppointment { get; set; }
        public bool Cancel { get; set; }
    }
}

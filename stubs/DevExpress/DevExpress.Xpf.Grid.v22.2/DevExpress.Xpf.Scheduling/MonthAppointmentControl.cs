// Stand-in for DevExpress MonthAppointmentControl: holds values and raises events only.
using System.Windows.Controls;

namespace DevExpress.Xpf.Scheduling
{
    public class MonthAppointmentControl : Control
    {
    }
}

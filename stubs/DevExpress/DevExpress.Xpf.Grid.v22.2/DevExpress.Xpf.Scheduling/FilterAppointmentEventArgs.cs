// Stand-in for DevExpress FilterAppointmentEventArgs: holds values and raises events only.
using System;

namespace DevExpress.Xpf.Scheduling
{
    public class FilterAppointmentEventArgs : EventArgs
    {
        public AppointmentItem Appointment { get; set; }
        public SchedulerAppointment SchedulerAppointment { get; set; }
        public bool Visible { get; set; } = true;
        public bool Cancel { get; set; }
    }
}

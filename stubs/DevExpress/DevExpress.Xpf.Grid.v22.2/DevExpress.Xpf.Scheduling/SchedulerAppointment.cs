// Stand-in for DevExpress SchedulerAppointment: holds values and raises events only.

namespace DevExpress.Xpf.Scheduling
{
    public class SchedulerAppointment
    {
        public AppointmentItem Appointment { get; set; }
    }
}

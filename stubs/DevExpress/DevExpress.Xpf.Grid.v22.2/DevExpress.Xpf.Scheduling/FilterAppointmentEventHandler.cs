// Stand-in for DevExpress FilterAppointmentEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Scheduling
{
    public delegate void FilterAppointmentEventHandler(object sender, FilterAppointmentEventArgs e);
}

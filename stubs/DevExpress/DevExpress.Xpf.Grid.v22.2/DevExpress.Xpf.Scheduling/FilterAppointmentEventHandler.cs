// Stand-in for DevExpress FilterAppointmentEventHandler: holds values and raises events only.
using System;
using System.Windows;
using System.ComponentModel;

namespace DevExpress.Xpf.Scheduling
{
    public delegate void FilterAppointmentEventHandler(object sender, FilterAppointmentEventArgs e);
}

// Stand-in for DevExpress FilterAppointmentEventArgs: holds values and raises events only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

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

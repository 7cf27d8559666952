// Stand-in for DevExpress AppointmentViewModel: holds values and raises events only.
using System;
using System.Collections;

namespace DevExpress.Xpf.Scheduling.VisualData
{
    public class AppointmentViewModel
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public Hashtable CustomFields { get; } = new Hashtable();

        public DateTime GetStart() => Start;
        public object GetCustomValue(string name) => CustomFields[name];
    }
}

// Stand-in for DevExpress Appointment: holds values and raises events only.
using System.Collections.Generic;

namespace DevExpress.Xpf.Scheduling
{
    public class Appointment
    {
        public IList<object> Resources { get; } = new List<object>();
    }
}

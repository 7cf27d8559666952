// Stand-in for DevExpress CustomDrawSeriesPointEventArgs: holds values and raises events only.
using System;

namespace DevExpress.Xpf.Charts
{
    public class CustomDrawSeriesPointEventArgs : EventArgs
    {
        public Series Series { get; set; }
        public SeriesPoint SeriesPoint { get; set; }
        public string LabelText { get; set; }
        public string LegendText { get; set; }
        public DrawOptions DrawOptions { get; set; }
    }
}

// Stand-in for DevExpress CustomGroupDisplayTextEventArgs: holds values and raises events only.

namespace DevExpress.Xpf.Grid
{
    public class CustomGroupDisplayTextEventArgs : CustomColumnDisplayTextEventArgs
    {
        public bool Handled { get; set; }
    }
}

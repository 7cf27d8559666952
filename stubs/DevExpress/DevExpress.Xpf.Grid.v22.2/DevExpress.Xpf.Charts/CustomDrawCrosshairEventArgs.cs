// Stand-in for DevExpress CustomDrawCrosshairEventArgs: holds values and raises events only.
using System;
using System.Collections.Generic;

namespace DevExpress.Xpf.Charts
{
    public class CustomDrawCrosshairEventArgs : EventArgs
    {
        public List<CrosshairElementGroup> CrosshairElementGroups { get; } = new List<CrosshairElementGroup>();
    }
}

// Stand-in for DevExpress PopupDateEditSettings: holds values and raises events only.
using System;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Grid
{
    public class PopupDateEditSettings : DateEditSettings
    {
        public event EventHandler PopupControlCreated;
    }
}

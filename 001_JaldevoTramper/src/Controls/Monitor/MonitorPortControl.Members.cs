using System;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Monitor
{
    public partial class MonitorPortControl
    {
        private void UpdateTotalValues()
        {
            gPortSection.UpdateTotalSummary();
        }

        private bool IsFixedCell(GridColumn column, int rowHandle)
        {
            return false;
        }

        private void gPortSection_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
        }

        private void tzcbTimeZone_TimeZoneChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue is TimeSpan timeZone)
                ChangeTimeZone?.Invoke(this, new TimeZoneChangedEventArgs(timeZone));
        }

        public void RefreshViewModel()
        {
            Refresh();
        }
    }
}

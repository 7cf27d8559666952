using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Windows.PortDa
{
    public partial class PortDaWindow
    {
        /// <summary>
        /// The arrival date changes as entered.
        /// </summary>
        private void DteArrival_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            Data.ArrivalTime = e.NewValue as System.DateTime?;
        }

        /// <summary>
        /// The departure date changes as entered.
        /// </summary>
        private void DteDeparture_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            Data.DepartureTime = e.NewValue as System.DateTime?;
        }
    }
}

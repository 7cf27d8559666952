using DevExpress.Xpf.Grid.LookUp;

namespace Jaldevo.Tramper.Controls.Portal
{
    public partial class InformationControl
    {
        /// <summary>
        /// The version the update is asked for. The information page's layout has no version picker,
        /// so no version is chosen and the update service looks for the newest.
        /// </summary>
        internal readonly LookUpEdit lookUpVersion = new LookUpEdit();
    }
}

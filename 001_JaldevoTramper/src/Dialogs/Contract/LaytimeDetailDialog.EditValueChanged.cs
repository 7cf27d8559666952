using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Dialogs.Contract
{
    public partial class LaytimeDetailDialog
    {
        private void GsLdRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Under DHD, the despatch rate follows the demurrage rate at half of it.
        /// </summary>
        private void GsDemerrageRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (Data.IsDhd)
                Data.DespatchRate = Data.DemurrageRate / 2;
        }

        /// <summary>
        /// Under DHD, the demurrage rate follows the despatch rate at twice it.
        /// </summary>
        private void GsDespatchRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (Data.IsDhd)
                Data.DemurrageRate = Data.DespatchRate * 2;
        }
    }
}

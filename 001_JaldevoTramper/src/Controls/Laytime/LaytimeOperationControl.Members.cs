using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Laytime
{
    public partial class LaytimeOperationControl
    {
        /// <summary>
        /// Every load rate is taken; the laytime is worked out again once it is stored
        /// (UcLaytimeOperation_SourceUpdated).
        /// </summary>
        private void GseLoadRateInCp_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            e.IsCancel = false;
        }

        /// <summary>
        /// Every laytime allowed is taken; the laytime is worked out again once it is stored
        /// (UcLaytimeOperation_SourceUpdated).
        /// </summary>
        private void GseLaytimeAllowed_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            e.IsCancel = false;
        }

        public Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationVM GetLaytimeOperation() => ViewModel;
    }
}

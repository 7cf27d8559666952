using System.Windows.Input;
using Jaldevo.Tramper.Controls.Estimation;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class CargoReletResultControl
    {
        /// <summary>
        /// A key that leaves the result grid at its edge, passed on to the owner.
        /// </summary>
        public event KeyEventHandler FocusChanged;

        private void TvTableView_PreviewKeyDown(object sender, KeyEventArgs e) =>
            tvTableView.GridControlPreviewKeyDown(e, this, FocusChanged);

        /// <summary>
        /// Sets the section up for a newly shown sheet; only the section passed true takes the focus.
        /// </summary>
        public void InitFocus(bool focus)
        {
            if (focus)
                SetFocus(true);
        }
    }
}

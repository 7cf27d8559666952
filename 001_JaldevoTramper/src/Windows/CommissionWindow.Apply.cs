namespace Jaldevo.Tramper.Windows
{
    using System;

    public partial class CommissionWindow
    {
        /// <summary>
        /// Run when the window is closed with OK, to take its sections into the sheet.
        /// </summary>
        public Action ApplyAction { get; set; }

        /// <summary>
        /// With OK, the rows are written back to the window's sections before those are taken.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            if (DialogResult == true)
                ViewModel.Apply();
            base.OnClosed(e);
            if (DialogResult == true)
                ApplyAction?.Invoke();
        }
    }
}

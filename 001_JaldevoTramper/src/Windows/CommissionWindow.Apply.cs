namespace Jaldevo.Tramper.Windows
{
    using System;

    public partial class CommissionWindow
    {
        /// <summary>
        /// Run when the window is closed with OK, to take its sections into the sheet.
        /// </summary>
        public Action ApplyAction { get; set; }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            if (DialogResult == true)
                ApplyAction?.Invoke();
        }
    }
}

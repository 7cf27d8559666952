namespace Jaldevo.Tramper.Controls.Ets {
    public partial class EuEtsControl {
        /// <summary>
        /// The year editor reports the user's year, opens on Enter and hands focus on when it closes.
        /// </summary>
        protected override void OnInitialized(System.EventArgs e) {
            base.OnInitialized(e);
            cbeYear.EditValueChanged += CbeYear_EditValueChanged;
            cbeYear.KeyDown += CbeYear_KeyDown;
            cbeYear.PopupClosed += CbeYear_PopupClosed;
            // The year chosen sets whose phase-in share the section applies.
            cbeYear.EditValueChanged += (sender, args) => {
                if (DataContext is Jaldevo.Tramper.ViewModel.Ets.EuEtsViewSection section && args.NewValue is Jaldevo.Tramper.ViewModel.Ets.EuEtsYearViewType yearViewType)
                    section.YearViewType = yearViewType;
            };
        }
    }
}

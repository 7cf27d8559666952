/*
 * A vessel search dialog with plain properties for the results, the chosen vessel and display
 * flags, plus an IsLoading dependency property. The static Show creates it over an owner, blocks
 * until it closes, and returns it so the caller can read Vessel.
 */
using Jaldevo.App.Windows;
using Jaldevo.App.Data;
using System.Windows;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Dialogs.Monitor
{
    /// <summary>
    /// Interaction logic for AisSearchDialog.xaml
    /// </summary>
    public partial class AisSearchDialog : BaseWindow
    {
        #region DepenceyProperty

        /// <summary>
        /// Plain auto-properties raise no change notification, so bindings do not see later
        /// reassignment.
        /// </summary>
        public WpfObservableRangeCollection<AisVessel> SearchResult { get; set; }
        public AisVessel SeletedVessel { get; set; }

        public bool ShowReport { get; set; }

        public bool ShowButton { get; set; }

        /// <summary>
        /// Registered with a default of false, so bindings are notified whenever the value changes.
        /// </summary>
        public static readonly DependencyProperty IsLoadingProperty = DependencyProperty.Register(nameof(IsLoading), typeof(bool), typeof(AisSearchDialog), new PropertyMetadata(false));
        public bool IsLoading
        {
            get { return (bool)GetValue(IsLoadingProperty); }
            set { SetValue(IsLoadingProperty, value); }
        }
        #endregion

        public AisSearchDialog()
        {
        }

        public AisVessel Vessel => SeletedVessel;

        /// <summary>
        /// Opens the search for the given MMSI over <paramref name="owner" /> and waits for the choice.
        /// </summary>
        public static AisSearchDialog Show(string mmsi, Window owner)
        {
            var dialog = new AisSearchDialog { Owner = owner };
            // ShowDialog blocks until the dialog closes, so the returned instance holds the state
            // it had at closing.
            dialog.ShowDialog();
            return dialog;
        }
    }
}

/*
 * Lists port weather entries from a PortSofVM and edits them in an embedded editor control,
 * ucWeather, shown over the list. Opening the editor disables the list panel and gives the editor
 * a fresh PortSofWeatherVM plus OK and cancel callbacks. Closing it hides the editor, clears all
 * three and re-enables the list. Opening and deleting both act on the grid's current item and
 * report an error when none is selected. Grid selection and keyboard focus are passed on to the
 * view model through SelectWeather.
 */
using System;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel.PortSof;
using Jaldevo.Tramper.Types.PortSof;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.PortSof {
    /// <summary>
    /// Interaction logic for PortSofWeatherListControl.xaml
    /// </summary>
    public partial class PortSofWeatherListControl : UserControl {
        /// <summary>
        /// Cast from DataContext on each access, so it always reflects the current DataContext.
        /// </summary>
        private PortSofVM ViewModel { get { return DataContext as PortSofVM; } }

        public PortSofWeatherListControl() {
            InitializeComponent();
        }

        public void InitFocus() {
            tvWeather.Focus();
        }

        public void ResetScroll() {
            sbList.ScrollToHorizontalOffset( 0 );
            sbList.ScrollToVerticalOffset( 0 );
        }

        private void BtnNew_ItemClick(object sender, ItemClickEventArgs args) {
            // In add mode the OK callback adds the new value, then either keeps the editor open
            // with a blank view model for the next entry or closes it.
            OpenWeatherEditor( newValue => {
                ViewModel.AddWeather( newValue );

                if ( ucWeather.ContinueAdding ) {
                    ucWeather.ViewModel = new PortSofWeatherVM( null, ViewModel.Language, true );
                    ucWeather.ResetScroll();
                }
                else
                    CloseWeatherEditor();
            } );
        }

        private void BtnOpen_ItemClick( object sender, ItemClickEventArgs args ) {
            OpenFocusedWeather();
        }

        private void TvWeather_RowDoubleClick( object sender, RowDoubleClickEventArgs e ) {
            OpenFocusedWeather();
        }

        private void OpenFocusedWeather() {
            var selectedWeather = CheckSelectedWeather();

            // The callback captures the item selected when the editor opened, so UpdateWeather
            // targets that item.
            if ( selectedWeather != null )
                OpenWeatherEditor( newValue => {
                    ViewModel.UpdateWeather( selectedWeather, newValue );
                    CloseWeatherEditor();
                }, selectedWeather );
        }

        private void OpenWeatherEditor( Action<PortSofWeather> okClick, PortSofWeather weather = null ) {
            // Disabling the list while editing stops selection changes and a second editor from
            // being opened.
            pList.IsEnabled = false;

            // A null weather gives a blank editor for a new entry.
            ucWeather.ViewModel = new PortSofWeatherVM( weather, ViewModel.Language, ViewModel.portSofCards );
            ucWeather.CancelClick = () => CloseWeatherEditor();
            ucWeather.ResetScroll();
            ucWeather.OkClick = okClick;
            ucWeather.Visibility = Visibility.Visible;
        }
        private void CloseWeatherEditor() {
            ucWeather.Visibility = Visibility.Collapsed;
            // Clearing the view model and callbacks drops the editor's references to the edited
            // item and to this control's handlers.
            ucWeather.ViewModel = null;
            ucWeather.OkClick = null;
            ucWeather.CancelClick = null;
            pList.IsEnabled = true;
        }

        private void BtnDelete_ItemClick( object sender, ItemClickEventArgs e ) {
            var selectedWeather = CheckSelectedWeather();

            if ( selectedWeather != null ) {
                if ( Messages.AskDelete( this ) )
                    ViewModel.DeleteWeather( selectedWeather );
            }
        }

        /// <summary>
        /// Returns the current grid item, or shows the no-selection error and returns null, so
        /// callers only test for null.
        /// </summary>
        private PortSofWeather CheckSelectedWeather() {
            var selectedWeather = gWeather.CurrentItem as PortSofWeather;

            if ( selectedWeather != null )
                return selectedWeather;

            Messages.ErrorNoSelection( this );
            return null;
        }

        private void UcPortSofWeather_IsVisibleChanged( object sender, DependencyPropertyChangedEventArgs e ) {
            // Any edit still in progress is discarded without calling OkClick.
            CloseWeatherEditor();
        }

        private void UcPortSofWeather_DataContextChanged( object sender, DependencyPropertyChangedEventArgs e ) {
            CloseWeatherEditor();
        }

        private void GWeather_CurrentItemChanged( object sender, CurrentItemChangedEventArgs e ) {
            ViewModel.SelectWeather( e.NewItem );
        }

        private void GWeather_IsKeyboardFocusWithinChanged( object sender, DependencyPropertyChangedEventArgs e ) {
            // On gaining keyboard focus the grid's current item is selected again; on losing it
            // the parameterless overload is called.
            if ( e.NewValue is true )
                ViewModel.SelectWeather( gWeather.CurrentItem );
            else
                ViewModel.SelectWeather();
        }
    }
}

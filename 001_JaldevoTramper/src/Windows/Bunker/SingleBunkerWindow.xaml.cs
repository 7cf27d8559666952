/*
 * Code-behind for a window that shows or edits one bunker record held by a SingleBunkerVM. The
 * three static factories each build and initialize that view model, either for a screen by id or
 * as a sheet window by name or by object, and hand it to the private constructor. The constructor
 * sets the data context, picks the title and, in sheet mode, builds a description with a link to
 * the matching item. Editor change handlers copy values into the view model only while the editor
 * has keyboard focus. OK saves through the view model before setting the dialog result.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.ViewModel.Bunker;
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows.Bunker
{
    /// <summary>
    /// Single Bunker penceresi
    /// </summary>
    public partial class SingleBunkerWindow : Jaldevo.App.Windows.BaseWindow, IBunkerWindow, Jaldevo.Tramper.Windows.IPortalListItemWindow
    {
        /// <summary>
        /// Shared by every Tab and popup handler below. Wrapped = true makes moving past the last
        /// focusable element continue at the first one.
        /// </summary>
        private static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true, };
        /// <summary>
        /// Assigned once in the constructor. Bunker, BunkerId and all handlers read the current
        /// state through it.
        /// </summary>
        readonly Tramper.ViewModel.Bunker.SingleBunkerVM viewModel;

        /// <summary>
        /// Screen'deki Bunker 
        /// </summary>
        public Types.Bunker.SingleBunker Bunker => viewModel.Bunker;

        /// <summary>
        /// Screen'deki Bunker Id (uygulama kapanıp açıldığında aynı Bunker'ı gösterebilmek için tutulur)
        /// </summary>
        public int? BunkerId => viewModel.Bunker.Id;

        /// <summary>
        /// Yeni Single Bunker penceresi oluşturur
        /// </summary>
        public static SingleBunkerWindow Create(int? bunkerId, Jaldevo.App.Windows.WindowPosition windowPosition, bool isReadOnly = false)
        {
            var viewModel = new Tramper.ViewModel.Bunker.SingleBunkerVM(isReadOnly);
            // bunkerId may be null. In the title logic below, a bunker without an Id that is not a
            // sheet window falls through to the last branch.
            viewModel.InitializeForScreen(bunkerId);
            return new SingleBunkerWindow(viewModel, windowPosition);
        }

        /// <summary>
        /// Sheet'ten Single Bunker penceresi oluşturur
        /// </summary>
        public static SingleBunkerWindow CreateSheetSingleBunkerWindow(string bunkerName, Jaldevo.App.Windows.WindowPosition windowPosition, bool isReadOnly = false)
        {
            var viewModel = new Tramper.ViewModel.Bunker.SingleBunkerVM(isReadOnly);
            // Same setup as Create, except the view model is put into sheet-window mode by bunker
            // name instead of loading by id.
            viewModel.InitializeForSheetWindow(bunkerName);
            return new SingleBunkerWindow(viewModel, windowPosition);
        }

        /// <summary>
        /// Sheet'ten Single Bunker penceresi oluşturur
        /// </summary>
        public static SingleBunkerWindow CreateSheetSingleBunkerWindow(Types.Bunker.SingleBunker bunker, Jaldevo.App.Windows.WindowPosition windowPosition, bool isReadOnly = false)
        {
            var viewModel = new Tramper.ViewModel.Bunker.SingleBunkerVM(isReadOnly);
            // Overload for a bunker object that is already in hand. It goes through the same
            // sheet-window initialization path.
            viewModel.InitializeForSheetWindow(bunker);
            return new SingleBunkerWindow(viewModel, windowPosition);
        }

        /// <summary>
        /// Private, so a window only exists with a view model that one of the factories has already
        /// initialized. DataContext is assigned after InitializeComponent, so XAML bindings resolve
        /// against that view model. The local functions run once, at the end of construction.
        /// </summary>
        private SingleBunkerWindow(Tramper.ViewModel.Bunker.SingleBunkerVM viewModel, Jaldevo.App.Windows.WindowPosition windowPosition)
        {
            this.viewModel = viewModel;
            this.InitializeComponent();
            this.SetWindowPosition(windowPosition);
            this.DataContext = viewModel;

            void UpdateTitle()
            {
                // The title branch is chosen in this order: read-only, then a bunker with an Id,
                // then sheet mode, otherwise the fallback title.
                if (viewModel.IsReadOnly)
                {
                    Title = "" + Bunker.Name + "";
                    return;
                }

                if (BunkerId.HasValue)
                    Title = "" + Bunker.Name + "";
                else if (viewModel.IsSheetBunkerWindow)
                    Title = "" + Bunker.Name + "";
                else
                    Title = "";
            }

            void OpenLinkedItem(Types.Bunker.BunkerItem linkedItem)
            {
                // Opening the linked window is queued on the dispatcher, so Close() below runs
                // first and the new window opens after this click handler returns.
                Application.Current.Dispatcher.InvokeAsync(new Action(() => MainWindow.Instance.OpenBunkerWindow(linkedItem.Id, linkedItem.Type)));
                Close();
            }

            void CreateLinkedDescription(Types.Bunker.BunkerItem linkedItem)
            {
                string description = TranslationTramper.ResourceManager.GetString("");
                string linkText = "";
                // Splits the localized text around the first occurrence of linkText. For example,
                // "see X here" with link "X" gives "see ", a hyperlink "X", and " here".
                string textBefore = description.Substring(0, description.IndexOf(linkText));
                string textAfter = description.Substring((textBefore + linkText).Length);

                var hyperlink = new Hyperlink();
                hyperlink.Inlines.Add(linkText);
                hyperlink.Click += (s, args) => OpenLinkedItem(linkedItem);

                // Clearing first replaces any inline content from XAML or an earlier call, instead
                // of appending to it.
                tbSheetBunkerDescription.Inlines.Clear();
                tbSheetBunkerDescription.Inlines.Add(textBefore);
                tbSheetBunkerDescription.Inlines.Add(hyperlink);
                tbSheetBunkerDescription.Inlines.Add(textAfter);
            }

            void UpdateBunkeringLogControls()
            {
                UpdateTitle();
                if (!viewModel.IsSheetBunkerWindow)
                    return;

                // Only sheet windows get here. They hide the updated-info panel and show the
                // description panel. The clickable link is built only if GetFromSheet finds an
                // item for this bunker name.
                spUpdatedInfo.Visibility = Visibility.Collapsed;
                dpSheetBunkerDescription.Visibility = Visibility.Visible;
                Types.Bunker.BunkerItem linkedItem = Types.Bunker.BunkerItem.GetFromSheet(viewModel.Sheet, Bunker.Name);
                if (linkedItem != null)
                {
                    CreateLinkedDescription(linkedItem);
                }
            }
            UpdateBunkeringLogControls();
        }

        private void DockPanel_KeyDown(object sender, KeyEventArgs e)
        {
            // Tab inside a DevExpress editor moves focus explicitly to the next element and is
            // marked handled, so WPF's own Tab navigation does not move it again. Other keys and
            // other sources are ignored.
            if (e.Key is not Key.Tab)
            {
                return;
            }

            // Only Tab presses that originate inside a DevExpress editor are redirected. A Tab
            // from any other element keeps WPF's default handling.
            var baseEdit = (e.OriginalSource as BaseEdit);
            if (baseEdit is not null)
            {
                baseEdit.MoveFocus(nextDirection);
                e.Handled = true;
            }
        }

        private void BtnImportReferenceBunker_Click(object sender, RoutedEventArgs e)
        {
            // The button stays non-focusable while the import window is open. ImportWindowClosed
            // restores it and also makes the window element focusable.
            this.btnImportReferenceBunker.Focusable = false;
            var importWindow = ImportReferenceBunkerWindow.Create(this, this.wSingleBunker.Position, Jaldevo.App.Windows.WindowPositionType.Center);
            importWindow.Completed(selectedBunker =>
            {
                // With no sheet, the user must confirm the import of the named bunker. With a
                // sheet, the selected bunker is imported directly.
                if (!viewModel.HasSheet)
                {
                    if (this.ShowQuestion(TranslationTramper.BunkerImportBunkerMessageQuestion, selectedBunker.Name))
                        viewModel.Import(selectedBunker);
                }
                else
                    viewModel.Import(selectedBunker);
            });
            void ImportWindowClosed(object? importWindowSender, EventArgs eventArgs)
            {
                this.btnImportReferenceBunker.Focusable = true;
                this.wSingleBunker.Focusable = true;                
            }
            importWindow.Closed += ImportWindowClosed;
            // The Completed callback and the Closed handler are attached before Show, and the
            // window is shown non-modally.
            importWindow.Show();
            return;
        }

        private void TeBunker_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Sheet windows skip the duplicate-name check entirely. A non-string new value, such
            // as null, leaves the warning visibility as it was.
            if (viewModel.IsSheetBunkerWindow)
                return;

            if (e.NewValue is not string newValue)
            {
                return;
            }
            bool exists = viewModel.SheetBunkerIsAlreadyExist(newValue, Bunker.Id);
            // The warning is re-evaluated on every edit value change, so it disappears again once
            // the name no longer matches an existing one.
            tbExistName.Visibility = exists ? Visibility.Visible : Visibility.Collapsed;
        }

        #region ComboBoxEdit Events

        private void ComboBoxEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (sender as ComboBoxEdit is ComboBoxEdit comboBoxEdit)
            {
                // After the popup closes, focus moves to the next element, the same way Tab does
                // elsewhere.
                comboBoxEdit.MoveFocus(nextDirection);
            }
        }

        private void ComboBoxEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key is not Key.Tab)
            {
                return;
            }

            // Tab with the popup open only closes it and is marked handled. Focus then advances
            // through ComboBoxEdit_PopupClosed, not through default Tab navigation.
            if (sender is ComboBoxEdit ce && ce.IsPopupOpen)
            {
                ce.ClosePopup();
                e.Handled = true;
            }
        }

        private void CbCategoryType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // The focus check means only changes the user makes in this editor are written back.
            // Values set while the editor lacks focus, for example after a view model update, are
            // not pushed again. A value of another type becomes null through the as cast.
            if (sender as BaseEdit is BaseEdit baseEdit && baseEdit.IsKeyboardFocusWithin)
            {
                viewModel.BunkerCategoryType = e.NewValue as Types.BunkerCategoryType?;
            }
        }

        private void CbConsumerUnitType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender as BaseEdit is BaseEdit baseEdit && baseEdit.IsKeyboardFocusWithin)
            {
                viewModel.ConsumerUnitType = e.NewValue as Types.BunkerConsumerUnitType?;
            }
        }

        #endregion

        #region NumericUpDown Events

        /// <summary>
        /// Same pattern for each numeric editor: the value is written only while the editor has
        /// keyboard focus, and anything that is not a double is assigned as null.
        /// </summary>
        private void TeLcv_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender as BaseEdit is BaseEdit baseEdit && baseEdit.IsKeyboardFocusWithin)
            {
                viewModel.Lcv = e.NewValue as double?;
            }
        }

        private void TeWtt_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender as BaseEdit is BaseEdit baseEdit && baseEdit.IsKeyboardFocusWithin)
            {
                viewModel.Wtt = e.NewValue as double?;
            }
        }

        private void TeCo2_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender as BaseEdit is BaseEdit baseEdit && baseEdit.IsKeyboardFocusWithin)
            {
                viewModel.Co2FactorPerUnit = e.NewValue as double?;
            }
        }

        private void TcCh4_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender as BaseEdit is BaseEdit baseEdit && baseEdit.IsKeyboardFocusWithin)
            {
                viewModel.Ch4FactorPerUnit = e.NewValue as double?;
            }
        }

        private void TeN2o_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender as BaseEdit is BaseEdit baseEdit && baseEdit.IsKeyboardFocusWithin)
            {
                viewModel.N2oFactorPerUnit = e.NewValue as double?;
            }
        }

        private void TeSlipRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender as BaseEdit is BaseEdit baseEdit && baseEdit.IsKeyboardFocusWithin)
            {
                viewModel.MethaneSlip = e.NewValue as double?;
            }
        }

        #endregion

        #region GridControl Events

        private void GEmission_CustomColumnDisplayText(object sender, DevExpress.Xpf.Grid.CustomColumnDisplayTextEventArgs e)
        {
            var value = e.Value;
            // Cells whose value is an IpccReportType show the resource string keyed by the enum
            // member's name. Other cell values keep their default text.
            if (value is Types.IpccReportType ipccReportType)
            {
                e.DisplayText = TranslationTramper.ResourceManager.GetString(ipccReportType.ToString());
            }
        }

        private void TvEmission_CustomCellAppearance(object sender, DevExpress.Xpf.Grid.CustomCellAppearanceEventArgs e)
        {
            // Only the background property is customized. Every other appearance request keeps the
            // grid's default.
            if (e.Property != TextBlock.BackgroundProperty)
                return;

            // Only these two columns get a fixed DarkSalmon background. Setting Handled makes the
            // grid use this result.
            if (e.Column == this.gcTankToWake || e.Column == this.gcWellToWake)
            {
                e.Result = System.Windows.Media.Brushes.DarkSalmon;
                e.Handled = true;
            }
        }

        #endregion

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // Save runs before the dialog result is set, so the data is persisted through the view
            // model before the window reports success.
            viewModel.Save();
            SetDialogResult(true);
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Cancel only sets a false result. Nothing is saved through the view model.
            SetDialogResult(false);
        }

        /// <summary>
        /// The explicit interface events forward subscriptions to the window's own Shown and Closed
        /// events, so list code receives the same notifications.
        /// </summary>
        event EventHandler Jaldevo.Tramper.Windows.IPortalListItemWindow.Shown
        {
            add { Shown += value; }
            remove { Shown -= value; }
        }

        event EventHandler Jaldevo.Tramper.Windows.IPortalListItemWindow.Closed
        {
            add { Closed += value; }
            remove { Closed -= value; }
        }

        void Jaldevo.Tramper.Windows.IPortalListItemWindow.ForceClose()
        {
            // ForceClose goes through the normal Close path.
            Close();
        }
    }
}

/*
 * Code-behind for a vessel CII statistics view whose DataContext is a StatisticsVesselCiiVM. A
 * vessel chosen in the vessel editor is pushed to the view model. Keyboard focus moves forward
 * after Return, after a popup closes, or after a vessel choice. Toolbar buttons do one of three
 * things: reload data through ViewModel.GetData, open the selected vessel's card, or build a
 * VesselCiiReport for print, export or send. A report combines ViewModel.ReportData with a 500x500
 * image of ucVesselCii. Reports require an idle view model with a vessel id set.
 */
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Controls.Vessel;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Vessel;
using Jaldevo.Tramper.ViewModel.Statistics;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Popups;
using DevExpress.XtraPrinting;
using Jaldevo.Tramper.Windows;
using System.Windows.Media.Animation;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    /// <summary>
    /// Логика взаимодействия для StatisticsVesselCiiControl.xaml
    /// </summary>
    public partial class StatisticsVesselCiiControl : UserControl
    {
        #region Свойства и события
        /// <summary>
        /// The cast runs on every access, so any DataContext other than a StatisticsVesselCiiVM
        /// makes the handlers throw.
        /// </summary>
        private StatisticsVesselCiiVM ViewModel => (StatisticsVesselCiiVM)DataContext;
        #endregion

        #region Конструктор
        public StatisticsVesselCiiControl()
        {
            InitializeComponent();
        }
        #endregion

        #region Обработчики
        private void MoveFocusNext(UIElement focused = null)
        {
            // Falls back to the element holding keyboard focus; if neither is a UIElement, focus
            // stays where it is.
            var moveFocused = focused ?? Keyboard.FocusedElement as UIElement;
            if (moveFocused == null)
                return;
            moveFocused.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }

        /// <summary>
        /// Нажатие клавиши в панели поиска
        /// </summary>
        private void PSearch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Return:
                    MoveFocusNext();
                    // Marking the key handled keeps Return from reaching later handlers once focus
                    // has moved.
                    e.Handled = true;
                    return;
            }
        }

        /// <summary>
        /// Закрытие Popup 
        /// </summary>
        private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            MoveFocusNext();
        }

        /// <summary>
        /// Нажатие клавиши в Popup 
        /// </summary>
        private void PopupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Return:
                    // Закрытие Popup
                    if (sender is PopupBaseEdit editor && editor.IsPopupOpen)
                    {
                        editor.ClosePopup();
                        e.Handled = true;
                    }
                    return;
            }
        }

        private void VeVessel_VesselChanged(object sender, EditValueChangedEventArgs e)
        {
            var vesselObject = e.NewValue;
            var vesselItem = vesselObject as VesselItem;
            // A VesselItem is converted and set. A VesselInfo leaves the view model unchanged.
            // Anything else, including null, resets it to an empty VesselData.
            if (vesselItem != null)
                Dispatcher.Invoke(() => ViewModel.SetVessel(vesselItem.ToVesselData()));
            else if (!(vesselObject is VesselInfo)) // vesselInfo - элемент списка свободных судов
                Dispatcher.Invoke(() => ViewModel.SetVessel(new VesselData()));

            // Focus advances in every case, including the unchanged VesselInfo case.
            MoveFocusNext();
        }

        private void VeVessel_PopupOpening(object sender, OpenPopupEventArgs e)
        {
            if (!(sender is VesselEdit editor))
                return;

            // The maximum height comes from the editor's width plus PopupContentHeightStub; a
            // width of 300 and a stub of 50 give 350.
            editor.PopupContentMaxHeight(editor.ActualWidth + editor.PopupContentHeightStub);
        }

        /// <summary>
        /// Открыть карточку выбранного судна
        /// </summary>
        private void UcVesselCii_ModifyVesselDetailClick(object sender, System.EventArgs e)
        {
            var selectedVesselId = ViewModel.Vessel.VesselId;
            // With no vessel selected nothing opens, and unlike BtnOpen_ItemClick no notice is
            // shown.
            if (selectedVesselId == null)
                return;

            ShowVesselWindow(selectedVesselId.Value);
        }

        /// <summary>
        /// Открыть карточку судна
        /// </summary>
        /// <param name="vesselId">Идентификатор судна</param>
        private void ShowVesselWindow(int vesselId)
        {
            // Создать диалоговое окно
            var portalWindow = this.FindPortalWindow();
            portalWindow.CheckExists();
            var dialog = portalWindow.VesselDialog(vesselId);
            // After a save, the handler sets the saved vessel on the view model and calls
            // BtnSearch_Click, which ends in ViewModel.GetData, so the statistics reload for that
            // vessel.
            dialog.AllowEdit = true;
            // Обработчик сохранения судна
            dialog.VesselSaved += (_, savedVesselData) =>
            {
                // Обновить судно в модели представления
                ViewModel.SetVessel(savedVesselData.Copy());
                // Отобразить судно на текущей странице
                BtnSearch_Click(null, null);
            };
        }
        /// <summary>
        /// Очистить поисковое поле
        /// </summary>
        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.ClearVessel();
        }
        /// <summary>
        /// Поиск
        /// </summary>
        private void BtnSearch_Click(object sender, RoutedEventArgs e)
        {
            // Search and refresh share one path to ViewModel.GetData; null arguments are passed
            // because neither handler reads them.
            BtnRefresh_ItemClick(null, null);
        }
        

        private void BtnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            ViewModel.GetData();
        }

        private void BtnSend_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowReport(ReportMode.Send);
        }

        private void BtnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowReport(ReportMode.Print);
        }

        private void BtnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowReport(ReportMode.Export);
        }

        /// <summary>
        /// Отобразить отчет
        /// </summary>
        /// <param name="reportMode">Режим отображения отчета</param>
        private void ShowReport(ReportMode reportMode)
        {
            // Throws before any report work starts, so a report is never built while data is
            // loading or without a vessel.
            CheckReportAvailable();
            // Окно-владелец отчета
            var modalWindow = this.FindPortalWindow();
            // Подготовить источник данных
            var ucImage = new UiImage<UserControl>(ucVesselCii, new Size(500, 500));
            // Подготовить ленту отчета
            var report = VesselCiiReport.Create(ViewModel.ReportData, ucImage);
            // When Create returns null, no window is opened for any mode.
            if (report == null)
                return;
            // Выполнить действие по отображению отчета
            switch (reportMode)
            {
                // The print preview receives the report's calculateWidthMm alongside the report.
                case ReportMode.Print: modalWindow.PrintPreview(report, report.calculateWidthMm); break;
                case ReportMode.Export:
                    // Export offers PDF without a preset file name.
                    report.ShowExport(
                        modalWindow, ExportFormat.Pdf, true);
                    break;
                // Send differs from export only by the preset file name VesselCii.pdf.
                case ReportMode.Send: report.ShowExport(modalWindow, "VesselCii.pdf", null, ExportFormat.Pdf, true); break;
            }
        }

        /// <summary>
        /// Проверить, что данные для отчета готовы
        /// </summary>
        private void CheckReportAvailable()
        {
            // Both conditions are checked, so an idle view model without a vessel id still fails.
            if (ViewModel.IsBusy || !ViewModel.Vessel.VesselId.HasValue)
                throw new InvalidOperationException("Нет данных для отчета");
        }

        private void BtnOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectedVesselId = ViewModel.Vessel.VesselId;
            if (selectedVesselId == null)
            {
                // Here the user is told that no vessel is selected, unlike the detail-click path,
                // which returns silently.
                this.Notify("Судно не выбрано");
                return;
            }

            ShowVesselWindow(selectedVesselId.Value);
        }
    }
}
#endregion

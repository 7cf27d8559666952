/*
 * Code-behind for an editor of alarm notice options, plus combo box editors that fill their own
 * fixed item lists. Value changes from loaded editors are re-raised through the public
 * EditValueChanged event. The speed-down ratio and ETA delay editors also write their values
 * straight into the OperationNoticeOption held in DataContext. Pressing Enter in a popup editor
 * closes the popup, and a closed popup moves keyboard focus to the next element.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Notice
{
    /// <summary>
    /// AlarmNoticeOptionControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class AlarmNoticeOptionControl : UserControl
    {
        /// <summary>
        /// Null when DataContext is not an OperationNoticeOption; the two spin-edit handlers
        /// dereference it without a check.
        /// </summary>
        OperationNoticeOption Data => DataContext as OperationNoticeOption;

        public event EditValueChangedEventHandler EditValueChanged;

        public AlarmNoticeOptionControl()
        {
            InitializeComponent();
        }

        private void BaseEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender is BaseEdit baseEdit)
            {
                // Editors that are not loaded yet, for example while initial bindings set their
                // values, do not raise the public event.
                if (!baseEdit.IsLoaded)
                    return;

                EditValueChanged?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Runs however the popup is closed, whether by Enter or by choosing an item.
        /// </summary>
        private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e) => MoveFocusNext();

        void MoveFocusNext()
        {
            // Returns when nothing is focused or the focused element is not a UIElement, such as a
            // ContentElement.
            if ((Keyboard.FocusedElement as UIElement) is not UIElement keyboardFocus)
                return;

            keyboardFocus.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }

        private void PopupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                if (sender is PopupBaseEdit popupEdit)
                {
                    if (!popupEdit.IsLoaded)
                    {
                        return;
                    }

                    // Only the Enter key is acted on, and only for a loaded popup editor; marking
                    // the event handled stops it from reaching other handlers.
                    popupEdit.ClosePopup();
                    e.Handled = true;
                }
            }
        }

        private void SeSpeedDownRatio_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (!seSpeedDownRatio.IsLoaded)
                return;

            // The new value must be a double: a null or any other type makes .Value throw. After
            // the model is updated, UpdateSource pushes the editor's bound value to the binding
            // source as well.
            Data.SailingSpeedDownRatio = (e.NewValue as double?).Value;
            seSpeedDownRatio.GetBindingExpression(GeneralSpinEdit.EditValueProperty).UpdateSource();
        }

        private void SeEtaDelayHours_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (!seEtaDelayHours.IsLoaded)
                return;

            Data.EtaDelayHours = (e.NewValue as double?).Value;
            seEtaDelayHours.GetBindingExpression(GeneralSpinEdit.EditValueProperty).UpdateSource();
        }
    }

    public class NoticeSailingSpeedDownAlarmTypeComboBoxEdit : ComboBoxEdit
    {
        public NoticeSailingSpeedDownAlarmTypeComboBoxEdit()
        {
            if (IsInDesignMode)
                return;

            Name = "cbeSailingSpeedDownAlarmType";
            NullText = "";

            // Each item pairs a display label with the alarm type it selects.
            ItemsSource = new ObservableCollection<KeyValuePair<string, SailingSpeedDownAlarmType>>()
            {
                new KeyValuePair<string, SailingSpeedDownAlarmType>("표준 항해 대비", SailingSpeedDownAlarmType.Basic)
                , new KeyValuePair<string, SailingSpeedDownAlarmType>("선속 감속률 기준", SailingSpeedDownAlarmType.RatioBased)
            };
        }
    }

    public class NoticeWeatherMileComboBoxEdit : ComboBoxEdit
    {
        public NoticeWeatherMileComboBoxEdit()
        {
            if (IsInDesignMode)
                return;

            // Fixed distance choices from 200 to 1200 in steps of 200.
            this.ItemsSource = new ObservableCollection<double>()
            {
                200
                , 400
                , 600
                , 800
                , 1000
                , 1200
            };
        }
    }

    public class NoticeWeatherDayComboBoxEdit : ComboBoxEdit
    {
        public NoticeWeatherDayComboBoxEdit()
        {
            if (IsInDesignMode)
                return;

            // Items come from Functions.GetNumberRangeList called with 1 and 14.
            ItemsSource = Functions.GetNumberRangeList(1, 14);
        }
    }

    public class NoticeBeaufortScaleComboBoxEdit : ComboBoxEdit
    {
        public NoticeBeaufortScaleComboBoxEdit()
        {
            if (IsInDesignMode)
                return;

            // Fixed Beaufort scale choices from 4 through 12.
            ItemsSource = new ObservableCollection<int>()
            {
                4
                , 5
                , 6
                , 7
                , 8
                , 9
                , 10
                , 11
                , 12
            };
        }
    }
}

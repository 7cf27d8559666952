/*
 * Code-behind for a laytime estimation editor whose fields bind to a LaytimeEstimationVM taken
 * from DataContext. When a binding writes an edited value back, the matching view model update
 * method runs, followed by a full recalculation. Preview and ordinary key handlers turn Enter and
 * the arrow keys into field-to-field focus movement, with special routes around the term combo box
 * and the last margin editor. EditValueChanging handlers validate holiday inputs and cancel the
 * edit when a check throws. Three events let the host react to the lump-sum button, the hyperlink
 * and leaving the last field.
 */
#region Using Derectives

using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Laytime;
using Jaldevo.Types;

#endregion

namespace Jaldevo.Tramper.Controls.Laytime
{
    public partial class LaytimeEstimationControl : UserControl
    {
        #region DevProperty - IsReadOnly

        /// <summary>
        /// Registered without metadata, so the default is false.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(
            "IsReadOnly", typeof(Boolean), typeof(LaytimeEstimationControl));

        public Boolean IsReadOnly
        {
            get => (Boolean) GetValue(IsReadOnlyProperty);
            set => SetValue(IsReadOnlyProperty, value);
        }

        #endregion

        /// <summary>
        /// Direct cast: returns null when DataContext is null and throws if DataContext is any
        /// other type.
        /// </summary>
        public LaytimeEstimationVM ViewModel => (LaytimeEstimationVM) DataContext;

        /// <summary>
        /// Upper limit for the holiday constant, checked in GseHolidayConstant_EditValueChanging.
        /// </summary>
        private const Double MaxHolidayConstant = 365;

        #region Privates Methods
        
        /// <summary>
        /// Returns null when not applied or when the port's group does not apply the working
        /// dem/dispatch rule, an empty string when forward hire is not being calculated, and the
        /// remark text otherwise.
        /// </summary>
        private String GetHireEcoRemarkData(Boolean isApply)
        {
            VoyagePortItem departurePort = ucEstimation.ViewModel.Port;
            // The group lookup runs before the isApply check, and SingleOrDefault throws if more
            // than one group shares the port id.
            LaytimeGroup group = ucEstimation.ViewModel.ViewDatas.LaytimeGroups.SingleOrDefault(f => f.PortId == departurePort.Laytime.PortId);

            if (isApply != true)
                return null;

            if (group == null || group.IsApplyWorkingDemDispatchRule != true)
                return null;

            if (ucEstimation.ViewModel.IsCalculatingFwdHire != true)
                return String.Empty;
            
            return "Please check if the dem dispatch rate clause insignificant in the ship service report as the estimated hire reflects laydays/rate as per C/P __ against the actual laydays of __";
        }

        private void UcEstimator_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:

                    // Enter on the term combo jumps straight to gseCPAmount2 rather than following
                    // tab order.
                    if (e.OriginalSource == this.cbeTerm)
                        this.gseCPAmount2.Focus();
                    else if (e.OriginalSource == this.gseAdditionalPortIdleMargin)
                    {
                        // The last editor hands focus control to the host, which decides where
                        // focus goes next.
                        this.LastEditFocusChange?.Invoke(this, e);
                    }
                    else
                    {
                        if (Keyboard.FocusedElement is UIElement focusedElement)
                            focusedElement.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                    }

                    // Enter is marked handled on every path, so editors never receive it.
                    e.Handled = true;
                    break;
            }
        }


        /// <summary>
        /// Runs in the preview phase, before the focused editor sees the key, so arrow keys can be
        /// used for navigation instead of editor behaviour.
        /// </summary>
        private void UcEstimator_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Up:

                    if (e.OriginalSource == this.gseCPAmount2)
                    {
                        this.cbeTerm.Focus();
                        e.Handled = true;
                        break;
                    }

                    // && binds tighter than ||: the key is left to the editor when it comes from
                    // gseCPAmount1, or from cbeTerm while its popup is open, so the list can still
                    // be browsed.
                    if (e.OriginalSource == this.gseCPAmount1 || e.OriginalSource == this.cbeTerm && cbeTerm.IsPopupOpen == true)
                        break;

                    if (!(Keyboard.FocusedElement is UIElement focusedElement))
                        break;

                    focusedElement.MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));


                    e.Handled = true;
                    break;
                case Key.Down:

                    // Down on the closed term combo goes to gseCPAmount2; with the popup open the
                    // key is left for list navigation.
                    if (e.OriginalSource == this.cbeTerm)
                    {
                        if (this.cbeTerm.IsPopupOpen == true)
                            break;

                        this.gseCPAmount2.Focus();
                    }
                    else if (e.OriginalSource == this.gseAdditionalPortIdleMargin)
                    {
                        this.LastEditFocusChange?.Invoke(this, e);
                    }
                    else
                    {
                        if (!(Keyboard.FocusedElement is UIElement nextElement))
                            break;

                        nextElement.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                    }
                    
                    e.Handled = true;
                    break;
                case Key.Escape:

                    if (e.OriginalSource == this.cbeTerm)
                    {
                        // Escape toggles the popup instead of only closing it, and only for the
                        // term combo.
                        this.cbeTerm.IsPopupOpen = !this.cbeTerm.IsPopupOpen;
                        e.Handled = true;
                    }
                    break;
            }
        }


        #endregion

        #region Event Control Handlers

        public LaytimeEstimationControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when a binding writes a value back to its source; the editor that started it
        /// selects which view model update runs.
        /// </summary>
        private void UcEstimation_SourceUpdated(object sender, DataTransferEventArgs e)
        {
            LaytimeEstimationVM vm = this.ViewModel;

            if (e.OriginalSource == this.gseActualLDDay)
                vm.UpdateActualLDDay();
            else if (e.OriginalSource == this.gseCPLDDay1 || e.OriginalSource == this.gseCPLDDay2)
                vm.UpdateCPLDDay();
            else if (e.OriginalSource == this.gseDespatchRate)
                vm.UpdateDespatchRate();
            else if (e.OriginalSource == this.gseCPAmount1 || e.OriginalSource == this.gseCPAmount2)
                vm.UpdateCPAmount();

            // Recalculate runs after every source update, including ones from editors not matched
            // above.
            vm.Recalculate();
        }

        private void RbTimeType_Click(Object sender, RoutedEventArgs e)
        {
            LaytimeEstimationVM vm = this.ViewModel;
            // rbDay selects Day; any other sender selects Hour.
            vm.Port.Laytime.Condition.TimeUnitType = (sender == this.rbDay) ? TimeUnitType.Day : TimeUnitType.Hour;
        }

        #endregion


        #region DevEvent - IsLumpsumQuantityClick

        public event EventHandler IsLumpsumQuantityClick;

        #endregion

        private void HyperlinkEdit_RequestNavigation(Object sender, HyperlinkEditRequestNavigationEventArgs e)
        {
            this.HyperLinkClick?.Invoke(this, e);
        }

        #region Event Controls

        /// <summary>
        /// An exception from doAction is logged, and the edit is both handled and cancelled, so the
        /// proposed value is rejected.
        /// </summary>
        private void HandleEditValueChangingEvent(EditValueChangingEventArgs e, Action doAction)
        {
            try
            {
                doAction();
            }
            catch (Exception ex)
            {
                CkAppLogger.Current().Error(ex);
                e.Handled = true;
                e.IsCancel = true;
            }
        }

        private void GseHolidayConstant_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            HandleEditValueChangingEvent(e, () =>
            {
                var ediitedHolidayConstant = (Double?) e.NewValue;

                // A null new value compares false and passes; for example 366 exceeds 365 and is
                // rejected.
                if (ediitedHolidayConstant > MaxHolidayConstant)
                    throw new Exception(
                        "The Holiday Constant value cannot be less than the Holiday During Port Stay value");
            });
        }

        private void GseHolidayToBeWorked_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            HandleEditValueChangingEvent(e, () =>
            {
                Double? holidayDuringPortStay = (Double?) this.gseHolidayDuringPortStay.EditValue;
                Double? newValue = (Double?) e.NewValue;

                // If either value is null the comparison is false and the edit is allowed; with 3
                // holidays during the stay, a new value of 4 is rejected.
                if (newValue > holidayDuringPortStay)
                    throw new Exception(
                        "Holiday To Be Worked value cannot be greater than Holiday During Port Stay value");
            });
        }

        #endregion

        private void BtnIsLumpsumQuantity_Click(object sender, RoutedEventArgs e)
        {
            // Focus moves to gseCPAmount1 before subscribers are notified.
            this.gseCPAmount1.Focus();
            this.IsLumpsumQuantityClick?.Invoke(this, e);
        }

        #region DevEvent - LastEditFocusChange

        public event EventHandler LastEditFocusChange;

        #endregion

        #region DevEvent - HyperLinkClick

        public event EventHandler HyperLinkClick;

        #endregion
    }
}

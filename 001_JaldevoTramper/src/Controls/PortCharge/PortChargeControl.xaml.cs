/*
 * Hosts a port-charge editor with a lumpsum tab and a detail tab, and works on whatever
 * PortChargeVM is set as its DataContext. Switching tabs tells the view model which charge type is
 * chosen, unless the control is read-only. Focus requests and index queries go to the inner detail
 * control, and three of that control's events are passed on to this control's own subscribers.
 */
using DevExpress.Xpf.Core;
using Jaldevo.Tramper.Controls.PortCharge;
using Jaldevo.Tramper.ViewModel.PortCharge;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.PortCharge
{
    public partial class PortChargeControl : UserControl
    {
        #region "private variable"

        /// <summary>
        /// A cast, so a DataContext of another type throws, and an unset DataContext gives null.
        /// </summary>
        private PortChargeVM ViewModel
        {
            get { return (PortChargeVM)this.DataContext; }
        }

        #endregion

        #region "event"

        public event EventHandler CanalTollCalculatorClick;

        public event ApplyAccountsEventHandler ApplyAccountsId;

        public event Func<string, bool> IsExistDuplicatedAccountNames;

        #endregion

        #region "property"

        public int FocusedItemIndex
        {
            get
            {
                return this.ucDetail.FocusedItemIndex;
            }
        }

        public int FocusedOwnerIndex
        {
            get
            {
                return this.ucDetail.FocusedOwnerIndex;
            }
        }

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        /// <summary>
        /// Empty metadata makes the default false, so the control starts out editable.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(PortChargeControl), new PropertyMetadata());

        public Visibility CanalTollCalculatorVisibility
        {
            get { return (Visibility)GetValue(CanalTollCalculatorVisibilityProperty); }
            set { SetValue(CanalTollCalculatorVisibilityProperty, value); }
        }

        /// <summary>
        /// Empty metadata makes the default Visibility.Visible.
        /// </summary>
        public static readonly DependencyProperty CanalTollCalculatorVisibilityProperty =
            DependencyProperty.Register("CanalTollCalculatorVisibility", typeof(Visibility), typeof(PortChargeControl), new PropertyMetadata());

        #endregion

        #region "method"

        public PortChargeControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// If neither tab is selected, nothing gets focus.
        /// </summary>
        public void InitFocus()
        {
            if (this.tcTab.SelectedItem == this.tiLumpsum)
            {
                this.seLumpsum.FocusTextEdit();
            }
            else if (this.tcTab.SelectedItem == this.tiDetail)
            {
                this.ucDetail.InitFocus();
            }
        }

        public void FocusToDetail()
        {
            this.ucDetail.FocusToDetail();
        }

        /// <summary>
        /// A null OldSelectedItem means the first selection when the control loads, so that case is
        /// skipped and the stored type stays as it is. Otherwise the view model gets true when the
        /// new tab is the lumpsum tab.
        /// </summary>
        private void TcTab_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
        {
            if (this.ViewModel != null)
            {
                if (e.OldSelectedItem != null)
                {
                    if (this.IsReadOnly == false)
                    {
                        this.ViewModel.ToggleSelectivePortChargeType(e.NewSelectedItem == this.tiLumpsum);
                    }
                }
            }
        }

        /// <summary>
        /// The sender is replaced with this control, so handlers see the outer control.
        /// </summary>
        private void UcDetail_CanalTollCalculatorClick(object sender, EventArgs e)
        {
            if (this.CanalTollCalculatorClick == null)
            {
                return;
            }

            this.CanalTollCalculatorClick(this, e);
        }

        /// <summary>
        /// The detail control's sender is passed on unchanged.
        /// </summary>
        private void UcDetail_ApplyAccountsId(object sender, ItemRenamedEventArgs e)
        {
            if (this.ApplyAccountsId == null)
            {
                return;
            }

            this.ApplyAccountsId(sender, e);
        }

        /// <summary>
        /// With no subscriber, every name counts as not duplicated.
        /// </summary>
        private bool UcDetail_IsExistDuplicatedAccountNames(string accountName)
        {
            if (this.IsExistDuplicatedAccountNames == null)
            {
                return false;
            }

            return this.IsExistDuplicatedAccountNames(accountName);
        }

        #endregion
    }
}

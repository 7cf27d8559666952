/*
 * Code-behind for a tab-based form that holds an address list and a row of contact editors. It
 * ties the editors into one keyboard chain: each editor's previous and next focus events move
 * focus to its neighbour. It also blocks adding and hiding tabs in the tab control, shows a
 * placeholder for empty tab headers, and passes the move button's click on through MoveClick.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using Jaldevo.App.Controls;
using Jaldevo.Extension.Helper.Wpf;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Account
{
    /// <summary>
    /// PicControl.xaml 的交互逻辑
    /// </summary>
    public partial class PicControl : UserControl
    {
        #region Events

        /// <summary>
        /// Raised only by SbMove_Click, with this control as sender and the button's
        /// RoutedEventArgs passed through.
        /// </summary>
        public event EventHandler MoveClick;

        #endregion

        #region Constructor

        public PicControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Every tab-add request is cancelled, so no new tab can be made from the tab control.
        /// First the address list's editor is hidden and focus moves to the tab control.
        /// </summary>
        private void TcPic_TabAdding(object sender, TabControlTabAddingEventArgs e)
        {
            alcPicAddress.HideEditor();

            this.tcPic.SetFocus();

            e.Cancel = true;
        }

        /// <summary>
        /// Hiding is cancelled in the same way, so every tab stays visible. The address list's
        /// editor is hidden first.
        /// </summary>
        private void TcPic_TabHiding(object sender, TabControlTabHidingEventArgs e)
        {
            alcPicAddress.HideEditor();

            e.Cancel = true;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// A null or empty header text is shown as "???", which is three '?' characters. Handled
        /// tells the editor to use this text.
        /// </summary>
        private void TeTabHeader_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (string.IsNullOrEmpty(e.DisplayText))
            {
                e.DisplayText = new string('?', 3);

                e.Handled = true;
            }
        }

        /// <summary>
        /// F4 and F5 both move focus to tleDevision. The check needs the modifiers to be exactly
        /// Shift, so Shift+F5 is swallowed and does nothing. Ctrl+Shift+F5 fails the check and
        /// still moves focus.
        /// </summary>
        private void TeName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F5)
            {
                if (ModifierKeys.Shift == e.KeyboardDevice.Modifiers)
                {
                    e.Handled = true;

                    return;
                }

                e.Handled = true;

                this.tleDevision.Focus();
            }
            else if (e.Key == Key.F4)
            {
                e.Handled = true;

                this.tleDevision.Focus();
            }
        }

        /// <summary>
        /// The previous and next handlers form one chain: teName, tleDevision, tleTitle, the
        /// address list, cbtlePhone, cbtleMobilePhone, cbtleFax, tleEmail, cbtleInstantMessanger,
        /// teRemark.
        /// </summary>
        private void TleDevision_PrevFocusEvent(object sender, EventArgs e)
        {
            this.teName.SetFocus();
        }

        private void TleDevision_NextFocusEvent(object sender, EventArgs e)
        {
            this.tleTitle.Focus();
        }

        private void TleTitle_PrevFocusEvent(object sender, EventArgs e)
        {
            this.tleDevision.Focus();
        }

        /// <summary>
        /// Moving forward enters the address list at its focused element. If it returns null, focus
        /// is left where it is.
        /// </summary>
        private void TleTitle_NextFocusEvent(object sender, EventArgs e)
        {
            var element = this.alcPicAddress.GetFocusedElement();

            if (element == null)
            {
                return;
            }

            element.Focus();
        }

        private void AlcPicAddress_PrevFocusEvent(object sender, EventArgs e)
        {
            this.tleTitle.Focus();
        }

        private void AlcPicAddress_NextFocusEvent(object sender, EventArgs e)
        {
            this.cbtlePhone.Focus();
        }

        /// <summary>
        /// Moving back from cbtlePhone enters the address list the same way, and does nothing when
        /// no element is returned.
        /// </summary>
        private void CbtlePhone_PrevFocusEvent(object sender, EventArgs e)
        {
            var element = this.alcPicAddress.GetFocusedElement();

            if (element == null)
            {
                return;
            }

            element.Focus();
        }

        private void CbtlePhone_NextFocusEvent(object sender, EventArgs e)
        {
            this.cbtleMobilePhone.Focus();
        }

        private void CbtleMobilePhone_PrevFocusEvent(object sender, EventArgs e)
        {
            this.cbtlePhone.Focus();
        }

        private void CbtleMobilePhone_NextFocusEvent(object sender, EventArgs e)
        {
            this.cbtleFax.Focus();
        }

        private void CbtleFax_PrevFocusEvent(object sender, EventArgs e)
        {
            this.cbtleMobilePhone.Focus();
        }

        private void CbtleFax_NextFocusEvent(object sender, EventArgs e)
        {
            this.tleEmail.Focus();
        }

        private void TleEmail_PrevFocusEvent(object sender, EventArgs e)
        {
            this.cbtleFax.Focus();
        }

        private void TleEmail_NextFocusEvent(object sender, EventArgs e)
        {
            this.cbtleInstantMessanger.Focus();
        }

        private void CbtleInstantMessanger_PrevFocusEvent(object sender, EventArgs e)
        {
            this.tleEmail.Focus();
        }

        private void CbtleInstantMessanger_NextFocusEvent(object sender, EventArgs e)
        {
            this.teRemark.SetFocus();
        }

        /// <summary>
        /// Unlike adding or hiding, a selection change is not cancelled. Only the editor is hidden
        /// and focus moves to the tab control.
        /// </summary>
        private void TcPic_SelectionChanging(object sender, TabControlSelectionChangingEventArgs e)
        {
            alcPicAddress.HideEditor();

            this.tcPic.SetFocus();
        }

        private void SbMove_Click(object sender, RoutedEventArgs e)
        {
            // With no subscribers MoveClick is null, so the click is ignored.
            if (MoveClick == null)
            {
                return;
            }

            MoveClick(this, e);
        }

        #endregion
    }
}

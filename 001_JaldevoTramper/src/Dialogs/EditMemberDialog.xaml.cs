/*
 * Backs a WPF dialog that edits one member's name, status, admin-connection flag and remark. The
 * window is its own data context, so the XAML binds to Member and the other properties. The
 * constructor fixes two flags and the starting status, and the handlers read them to block or warn
 * about changes. The admin checkbox is unchecked again when this is not the login user. Switching
 * a non-user member to User is warned about when users can't be added. Saving is refused for a
 * connected admin when this is not the login user. DialogResult is set only after these checks
 * pass.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.WindowsUI;

using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;
using Jaldevo.Utils;
using Jaldevo.Tramper.Controls.Operation;

using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.Resources;
using Jaldevo.Tramper.Model;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Admin;

namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// EditMemberDialog.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class EditMemberDialog : BaseWindow
    {
        // 추가, 재저장으로 수정시 변경할 수 없는 항목
        private readonly bool isLoginUser;
        /// <summary>
        /// Decides whether moving a member to User status needs a warning, and is fixed for the
        /// dialog's lifetime.
        /// </summary>
        private readonly bool isUserAddable;
        /// <summary>
        /// Holds the status the member had when the dialog opened, so later changes can be compared
        /// against it.
        /// </summary>
        private readonly MemberStatus firstStatus;

        public virtual MemberItem Member { get; set; }

        public EditMemberDialog(MemberItem member, bool isUserAddable, bool isLoginUser)
        {
            InitializeComponent();

            Member = member;
            // This is forced to true when the member already starts as User.
            this.isUserAddable = isUserAddable || member.Status == MemberStatus.User;
            this.isLoginUser = isLoginUser;

            Title = "EditMemberDialog".GetStringForLoginUserLanguage();

            // Setting the window itself as the data context lets the XAML bindings resolve Member
            // through this instance.
            DataContext = this;

            // This is captured before any edit so that the popup handler compares against the
            // original status, not the current one.
            firstStatus = member.Status;

            teName.FocusOrSelect();
        }

        private void BaseWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                App.CloseDialog(this);
            }
        }

        private void CeAdminUser_Click(object sender, RoutedEventArgs e)
        {
            if (sender is CheckBox checkBox)
            {
                bool? checkState = checkBox.IsChecked;

                // For a non-login user, checking the box shows a message and reverts the check.
                if (checkState == true && isLoginUser == false)
                {
                    MessageBoxEx.Show("IDS_COMMON_SETTING_SHIPPER_NET_MANAGER", this, MessageDialogType.OK);
                    checkBox.IsChecked = false;
                    return;
                }
            }
        }

        private void CbStatus_EditorActivated(object sender, RoutedEventArgs e)
        {
            if (sender is ComboBoxEdit comboBoxEdit)
            {
                comboBoxEdit.PopupOpenOnActivate();
            }
        }

        private void CbStatus_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (sender is ComboBoxEdit comboBoxEdit && comboBoxEdit.SelectedItem is MemberStatus member)
            {
                // This only warns, and the chosen status stays selected.
                if (member == MemberStatus.User && firstStatus != MemberStatus.User && isUserAddable == false)
                {
                    MessageBoxEx.Show("IDS_COMMON_CANNOT_NOT_ADMIN", this, MessageDialogType.OK);
                }
            }
        }
        /// <summary>
        /// Focus moves in the cycle Name, Status, Admin, Remark, Save, Name. In each call, the last
        /// two arguments are the neighbours before and after the sender.
        /// </summary>
        private void Edit_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (sender == teName)               // Name -> Status
            {
                ItemAction.EditNextFocusAction(teName, e, btnSave, cbStatus);
            }
            else if (sender == cbStatus)        // Status -> ConnectAdmin
            {
                ItemAction.EditNextFocusAction(cbStatus, e, teName, ceAdminUser);
            }
            else if (sender == ceAdminUser)     // ConnectAdmin -> Remark
            {
                ItemAction.EditNextFocusAction(ceAdminUser, e, cbStatus, teRemark);
            }
            else if (sender == teRemark)        // Remark -> Name(Save)
            {
                ItemAction.EditNextFocusAction(teRemark, e, ceAdminUser, btnSave);
            }
            else if (sender == btnSave)
            {
                ItemAction.EditNextFocusAction(btnSave, e, teRemark, teName);
            }
        }

        private void BtnSave_Click(object sender, RoutedEventArgs e)
        {
            // 체크 1 : 이름이 공백
            if (teName.IsEmpty())
            {
                // An empty name puts focus back on the name field, and the dialog stays open.
                teName.FocusOrSelect();
                return;
            }

            // 체크 2 : 공동운영자 1명은 반드시 연결 사용자이다.
            if (isLoginUser == false && Member.IsAdminAndConnected())
            {
                MessageBoxEx.Show("IDS_COMMON_ONLY_ONE_CONNECT_ADMIN", this, MessageDialogType.OK);
            }
            else
            {
                // Setting DialogResult to true closes the dialog and reports success to the
                // caller.
                DialogResult = true;
            }
        }

    }
}

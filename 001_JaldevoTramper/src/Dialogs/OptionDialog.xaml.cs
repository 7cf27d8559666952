/*
 * Edits user options held in an OptionVM and keeps the view model's OptionDialogType in step with
 * the tab on screen: the constructor selects the tab mapped from that type, and each later
 * selection change writes the matching type back. The two static entry points each build a fresh
 * OptionVM, set its type and show the dialog modally; the network entry also hides every other
 * tab. On OK the display and system option objects are read before and after SaveUserOption, and
 * the settings whose values differ between the two reads are reported as needing a restart.
 */
using DevExpress.Xpf.Core;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Utils;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// Interaction logic for OptionDialog.xaml
    /// </summary>
    public partial class OptionDialog : BaseWindow
    {
        private readonly OptionVM viewModel;

        public OptionDialog(OptionVM vm, Window owner, bool showNetworkOptionOnly = false)
        {
            InitializeComponent();
            this.viewModel = vm;
            this.Owner = owner;
            this.DataContext = vm;

            // In network-only mode every tab except tiNetwork is collapsed, so the user cannot
            // switch to any other page.
            if (showNetworkOptionOnly)
            {
                tcTabControl.Items.ForEachAsList(tab => tab.Visibility = tab == this.tiNetwork ? Visibility.Visible : Visibility.Collapsed);
            }

            var targetTab = this.GetTabItem(vm.OptionDialogType);
            // Only a visible tab is selected. If the mapped tab is collapsed, the selection is
            // cleared rather than opening a hidden page.
            if (targetTab != null && targetTab.Visibility == Visibility.Visible)
            {
                this.tcTabControl.SelectedItem = targetTab;
            }
            else
            {
                // A cleared selection raises SelectionChanged with a null item, which that handler
                // ignores, so the view model's type stays as it was set.
                this.tcTabControl.SelectedItem = null;
            }
        }

        /// <summary>
        /// 開くタイミングで選択するタブを紐付け(対象のタブを選択するロジックを追加しました)
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private DXTabItem GetTabItem(OptionDialogType type)
        {
            // Any value without a case falls back to tiGeneral. GetTabType holds the reverse
            // mapping, so a new tab needs an entry in both methods.
            switch (type)
            {
                case OptionDialogType.General:
                    return this.tiGeneral;
                case OptionDialogType.Display:
                    return this.tiDisplay;
                case OptionDialogType.Map:
                    return this.tiMap;
                case OptionDialogType.PersonalInformation:
                    return this.tiPersonalInformation;
                case OptionDialogType.Navigation:
                    return this.tiNavigation;
                case OptionDialogType.Canal:
                    return this.tiCanal;
                case OptionDialogType.Network:
                    return this.tiNetwork;
                case OptionDialogType.Notice:
                    return this.tiNotice;
                case OptionDialogType.System:
                    return this.tiSystem;
                default:
                    return this.tiGeneral;
            }
        }

        public static bool? ShowDialog(Window owner, OptionDialogType? type = null)
        {
            var vm = new OptionVM();
            // The requested tab travels through the view model: the constructor reads it back from
            // vm.OptionDialogType.
            vm.SetOptionDialogType(type);

            return new OptionDialog(vm, owner).ShowDialog();
        }

        public static bool? ShowNetworkOptionDialog(Window owner)
        {
            var vm = new OptionVM();
            vm.SetOptionDialogType(OptionDialogType.Network);

            return new OptionDialog(vm, owner, showNetworkOptionOnly: true).ShowDialog();
        }

        private void WOption_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            var displayOption = this.viewModel.UserOptionData.DisplayOption;
            var systemOption = this.viewModel.UserOptionData.SystemOption;

            // 保存処理
            this.viewModel.SaveUserOption();

            // These are read after saving and compared with the objects read before it; a restart
            // reason is added only where the two reads differ.
            var opt = this.viewModel.UserOptionData.DisplayOption;
            var sys = this.viewModel.UserOptionData.SystemOption;

            // 再起動要求項目の確認
            var restartReasonList = new List<string>();

            // The comparison uses the wrapped Value, so two distinct wrapper objects with equal
            // values count as unchanged.
            if (opt.AskDoNewTramp.Value != displayOption.AskDoNewTramp.Value)
            {
                restartReasonList.Add(Messages.RestartReasonAskDoNewTramp);
            }

            if (sys.MaxHireSoaDividePerHire != systemOption.MaxHireSoaDividePerHire)
            {
                restartReasonList.Add(Messages.RestartReasonMaxHireSoaDividePerHire);
            }

            // All reasons appear in one message, one per line. For example, if both settings
            // changed, M08029 shows two lines.
            if (restartReasonList.Any())
            {
                this.ShowMessage(
                    Messages.M08029,
                    string.Join(Environment.NewLine, restartReasonList));
            }

            // This is set only after saving and after any restart message, so a true result from
            // ShowDialog means the options were saved.
            this.DialogResult = true;
        }

        private void TcTabControl_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
        {
            // A null item comes from a cleared selection, for instance the constructor's fallback,
            // and there is no tab to map.
            if (e.NewSelectedItem == null)
            {
                return;
            }

            // 選択された(画面に見えてる)タブを取得する
            var currentSelectionTab = this
                .tcTabControl
                .GetTabItem(e.NewSelectedIndex);

            // Keeps the view model's type equal to the visible tab, so anything reading
            // OptionDialogType sees the page the user is on.
            this.viewModel.SetOptionDialogType(this.GetTabType(currentSelectionTab));
        }

        /// <summary>
        /// タブに対応したダイアログ表示を取得
        /// </summary>
        /// <param name="tab"></param>
        /// <returns></returns>
        private OptionDialogType GetTabType(DXTabItem tab)
        {
            if (tab == this.tiGeneral)
            {
                return OptionDialogType.General;
            }
            else if (tab == this.tiDisplay)
            {
                return OptionDialogType.Display;
            }
            else if (tab == this.tiMap)
            {
                return OptionDialogType.Map;
            }
            else if (tab == this.tiPersonalInformation)
            {
                return OptionDialogType.PersonalInformation;
            }
            else if (tab == this.tiNavigation)
            {
                return OptionDialogType.Navigation;
            }
            else if (tab == this.tiCanal)
            {
                return OptionDialogType.Canal;
            }
            else if (tab == this.tiNotice)
            {
                return OptionDialogType.Notice;
            }
            else if (tab == this.tiNetwork)
            {
                return OptionDialogType.Network;
            }
            else if (tab == this.tiSystem)
            {
                return OptionDialogType.System;
            }

            // A tab that matches none of the fields maps to General, the same default GetTabType's
            // counterpart uses.
            return OptionDialogType.General;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Closes with false without calling SaveUserOption.
            this.DialogResult = false;
        }

        /// <summary>
        /// ドキュメント接続のチェック処理を追加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnTest_Click(object sender, RoutedEventArgs e)
        {
            this.viewModel.NetworkOptionSetting.CheckDocumentConnection();
            // M08030 is shown once CheckDocumentConnection returns, whatever that check found.
            this.ShowMessage(Messages.M08030);
        }

        private void NavigationOptionControl_EcaListInfoClick(object sender, EventArgs e)
        {
            var systemTemp = TramperDirectory.GetSystemDirectory();
            // The browser pop-up is built on the system directory and owned by this dialog, so it
            // stays in front of the options window.
            var dialog = new BrowserDialog(new BrowserDialogOption(systemTemp))
            {
                Owner = this,
                IsPopUp = true
            };
            dialog.Title = Messages.C03510;
            dialog.Status = Messages.P03015;
            dialog.ShowDialog();
        }
    }
}

/*
 * Modal dialog shown when a new account or cargo record matches an existing one. It asks the user
 * whether to apply the match to this record, apply it to all matches, or keep the new data. A
 * factory method picks the data type. The private constructor fills the matching tab and labels,
 * then shows or hides the apply-all button and positions the window. Each button stores an
 * ApplyDuplicatedType and closes with DialogResult true. Callers read ApplyType only after that.
 */
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Types.Cargo;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs {
    /// <summary>
    /// Interaction logic for ApplyDuplicatedDialog.xaml
    /// </summary>
    public partial class ApplyDuplicatedDialog : BaseWindow {
        public ApplyDuplicatedType ApplyType { get; private set; }

        #region Initializing
        /// <summary>
        /// The two factory overloads restrict the data to AccountData or CargoData. The private
        /// constructor takes object, so this check happens at compile time.
        /// </summary>
        public static ApplyDuplicatedDialog Create(AccountData account, bool isExistApplyAllEvent, WindowPosition windowPosition)
            => new ApplyDuplicatedDialog(account, isExistApplyAllEvent, windowPosition);
        public static ApplyDuplicatedDialog Create(CargoData cargo, bool isExistApplyAllEvent, WindowPosition windowPosition)
            => new ApplyDuplicatedDialog(cargo, isExistApplyAllEvent, windowPosition);
        private ApplyDuplicatedDialog(object data, bool isExistApplyAllEvent, WindowPosition windowPosition) {
            InitializeComponent();

            // Any other runtime type throws ArgumentException before the window is positioned.
            switch (data) {
                case AccountData account:
                    InitializeAccountControl(account);
                    break;
                case CargoData cargo:
                    InitializeCargoControl(cargo);
                    break;
                default:
                    throw new ArgumentException(nameof(data));
            }
            // The apply-all option appears only when the caller reports that a handler for it
            // exists.
            sbApplyAll.Visibility = isExistApplyAllEvent ? Visibility.Visible : Visibility.Collapsed;
            // Positioning runs after the content is filled in.
            windowPosition.Apply(this);
        }
        private void InitializeAccountControl(AccountData account) {
            SetMessages("Account");
            tbCompanyName.Text = account.Name;
            tbBusinessType.Text = account.BusinessType;
            tbCountry.Text = account.Country;
            // Only the first number entry is shown. With no entries, both phone and fax stay null.
            var number = account.Numbers.FirstOrDefault();
            var phone = (number == null) ? null : number.Telephone;
            var fax = (number == null) ? null : number.Fax;
            // Joins the phone and fax as "phone / fax", for example "123 / 456". If the phone is
            // blank, only the fax is shown.
            tbPhone.Text = (string.IsNullOrWhiteSpace(phone)) ? fax : $"{phone} / {fax}";
            tbWebSite.Text = account.Websites.FirstOrDefault();
            // Blank names are dropped and duplicates removed, so the names A, "", A, B become "A,
            // B".
            tbPic.Text = string.Join(", ", account.Pics.Where(x => !string.IsNullOrWhiteSpace(x.Person)).Select(y => y.Person).Distinct());

            // Switches to the account tab so the cargo fields stay hidden.
            tabControl.SelectedItem = tiAccount;
        }
        private void InitializeCargoControl(CargoData cargo) {
            SetMessages("Cargo");
            tbCargoName.Text = cargo.Name;
            tbCargoRemark.Text = cargo.Remark;

            tabControl.SelectedItem = tiCargo;
        }
        private void SetMessages(string dataName) {
            // Builds the labels from the data name, so "Cargo" gives the title "Duplicated Cargo"
            // and the button "New Cargo".
            Title = $"Duplicated {dataName}";
            lbMessage1.Content = $"The new {dataName} already exist. Please choose one option that you want to apply.";
            sbNew.Content = $"New {dataName}";
            lbMessage2.Content = $"(*) New {dataName} : Apply new data and update existing agents that linked to this data.";
        }
        #endregion

        #region Commands
        private void SbApply_Click(object sender, RoutedEventArgs e) {
            // The choice is stored before DialogResult closes the window, so it is already set
            // when ShowDialog returns true.
            ApplyType = ApplyDuplicatedType.This;
            DialogResult = true;
        }
        private void SbApplyAll_Click(object sender, RoutedEventArgs e) {
            ApplyType = ApplyDuplicatedType.All;
            DialogResult = true;
        }
        private void SbNew_Click(object sender, RoutedEventArgs e) {
            ApplyType = ApplyDuplicatedType.New;
            DialogResult = true;
        }

        private void BwApplyDuplicatedDialog_KeyDown(object sender, KeyEventArgs e) {
            // Escape closes without a choice. ApplyType keeps its default and ShowDialog returns
            // false.
            if (e.Key == Key.Escape)
                Close();
        }
        #endregion
    }
}

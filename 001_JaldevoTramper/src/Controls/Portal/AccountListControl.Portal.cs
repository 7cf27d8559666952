namespace Jaldevo.Tramper.Controls.Portal
{
    public partial class AccountListControl
    {
        /// <summary>
        /// Called when the portal's tools menu switches to the address-book list: brings the list up to date.
        /// </summary>
        public void ChangeToAddressBookList() => Refresh();
    }
}

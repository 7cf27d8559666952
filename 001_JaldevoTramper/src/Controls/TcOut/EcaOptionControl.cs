using System;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.TcOut
{
    /// <summary>
    /// The ECA option panel that a workbook window docks at its bottom: it holds the sheet's ECA
    /// code, list item and contract tag while the user edits them, and raises Closed when done.
    /// </summary>
    public class EcaOptionControl : UserControl
    {
        public event EventHandler Closed;

        public event EventHandler EcaListInfoClick;

        public object CodeNoItem { get; private set; }

        public object ListItem { get; private set; }

        public object ContractTag { get; private set; }

        public bool? DialogResult { get; private set; }

        public bool IsChecked { get; private set; }

        public void SetItem(object codeNoItem, object listItem, object contractTag)
        {
            CodeNoItem = codeNoItem;
            ListItem = listItem;
            ContractTag = contractTag;
            IsChecked = false;
        }

        public void Refresh()
        {
            SetItem(CodeNoItem, ListItem, ContractTag);
        }
    }
}

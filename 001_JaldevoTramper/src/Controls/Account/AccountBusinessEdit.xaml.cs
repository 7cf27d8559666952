/*
 * A lookup editor that lets its popup show only when the typed text is long enough and there are
 * items to show. The constructor supplies a fixed list of keyword strings as the data context. The
 * popup-opening handler and the key-down handler both rely on CanOpenPopup, so one rule governs
 * opening and staying open: the first cancels opening, the second closes a popup that is already
 * showing.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid.LookUp;

namespace Jaldevo.Tramper.Controls.Account
{
    public partial class AccountBusinessEdit : LookUpEdit
    {
        private const int DefaultMinKeywordLength = 0;

        public static readonly DependencyProperty MinKeywordLengthProperty;

        /// <summary>
        /// CLR wrapper over the dependency property; its stored default is 0, set by the
        /// registration in the static constructor.
        /// </summary>
        public int MinKeywordLength
        {
            get => (int)GetValue(MinKeywordLengthProperty);
            set => SetValue(MinKeywordLengthProperty, value);
        }

        public AccountBusinessEdit()
        {
            this.InitializeComponent();
            // The keyword list becomes the control's DataContext, where bindings declared in the
            // XAML part can reach it.
            base.DataContext = this.BuildBusinessKeywords();
        }

        private IEnumerable<string> BuildBusinessKeywords()
        {
            List<string> list = new List<string>();
            list.Add("船期");
            list.Add("配载");
            list.Add("泊位");
            list.Add("港口");
            list.Add("港务");
            list.Add("靠泊");
            list.Add("船舶");
            list.Add("运输");
            list.Add("亏舱");
            list.Add("加油");
            list.Add("拖轮");
            list.Add("引航");
            list.Add("冲岸");
            list.Add("泊位");
            return list;
        }

        private void LueAccountBusinessEdit_PopupOpening(object sender, OpenPopupEventArgs e)
        {
            // Cancelling here stops the popup from appearing at all, rather than opening and then
            // closing it.
            e.Cancel = !this.CanOpenPopup();
        }

        private void LueAccountBusinessEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a popup that is already open is checked, so this handler can close the popup
            // but never opens it.
            bool flag = base.IsPopupOpen;
            if (flag)
            {
                if (!this.CanOpenPopup())
                {
                    base.ClosePopup(PopupCloseMode.Cancel);
                }
            }
        }

        private bool CanOpenPopup()
        {
            // A null or non-string EditValue counts as length 0, so with the default minimum of 0
            // the length test passes. Example: MinKeywordLength 2 and text "a" gives 1 >= 2, which
            // is false, so the popup stays shut.
            string text = base.EditValue as string;
            bool flag = ((text != null) ? text.Length : 0) >= this.MinKeywordLength;
            bool result;
            if (flag)
            {
                // ItemsSource is enumerated as untyped objects only to count them; an empty source
                // keeps the popup closed.
                result = Enumerable.Count<object>(Enumerable.Cast<object>((IEnumerable)base.ItemsSource)) > 0;
            }
            else
            {
                result = false;
            }
            return result;
        }

        static AccountBusinessEdit()
        {
            MinKeywordLengthProperty = DependencyProperty.Register("MinKeywordLength", typeof(int), typeof(AccountBusinessEdit), new PropertyMetadata(0));
        }
    }
}

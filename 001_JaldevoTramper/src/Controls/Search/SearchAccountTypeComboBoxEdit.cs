/*
 * A DevExpress combo box that lists three account search types, showing each text label and using
 * its AccountSearchType value as the edit value. When the selection moves from one of these items
 * to another, it raises SelectedAccountSearchTypeChanged with the old and new enum values, then
 * lets the base class handle the change.
 */
using System.Collections.Generic;
using DevExpress.Xpf.Editors;
using System;
using System.Linq;
using Jaldevo.Tramper.Types;


namespace Jaldevo.Tramper.Controls.Search
{
    public class SearchAccountTypeComboBoxEdit : ComboBoxEdit
    {
        public event EditValueChangedEventHandler SelectedAccountSearchTypeChanged;
        public SearchAccountTypeComboBoxEdit()
        {
            // Each tuple pairs a label (Item1) with its enum value (Item2), and the DisplayMember
            // and ValueMember settings below refer to those property names.
            var _list = new List<Tuple<string, AccountSearchType>>();
            _list.Add(new Tuple<string, AccountSearchType>("All", AccountSearchType.All));
            _list.Add(new Tuple<string, AccountSearchType>("Asterix", AccountSearchType.Asterix));
            _list.Add(new Tuple<string, AccountSearchType>("S+T", AccountSearchType.SemiAsterix));

            ItemsSource = _list;
            ShowPopupShadow = false;
            ShowSizeGrip = false;
            DisplayMember = "Item1";
            ValueMember = "Item2";
        }

        protected override void OnSelectedItemChanged(object oldValue, object newValue)
        {
            var _old = oldValue as Tuple<string, AccountSearchType>;
            var _new = newValue as Tuple<string, AccountSearchType>;

            // The event is skipped when either side is not one of the tuples, such as the first
            // selection from no item, where oldValue is null.
            if (_old != null && _new != null && SelectedAccountSearchTypeChanged != null)
            {
                SelectedAccountSearchTypeChanged(this,new EditValueChangedEventArgs(_old.Item2,_new.Item2));
            }

            // Subscribers are notified before the base class processes the change.
            base.OnSelectedItemChanged(oldValue, newValue);
        }
    }
}

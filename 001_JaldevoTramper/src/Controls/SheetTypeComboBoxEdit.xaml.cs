/*
 * Offers three sheet types as labelled choices and keeps the drop-down closed while the editor is
 * read-only.
 */
using DevExpress.Xpf.Editors;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// SheetTypeComboBoxEdit.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class SheetTypeComboBoxEdit : ComboBoxEdit
    {
        public SheetTypeComboBoxEdit()
        {
            InitializeComponent();
            // In each tuple, Item1 is the label that is shown and Item2 is the nullable SheetType
            // used as the value, matching the member names set below.
            this.ItemsSource = new List<Tuple<string, Types.SheetType?>>
            {
                new Tuple<string, Types.SheetType?>("표준 양식", Types.SheetType.Standard),
                new Tuple<string, Types.SheetType?>("IMO 양식", Types.SheetType.Imo),
                new Tuple<string, Types.SheetType?>("사용자 양식", Types.SheetType.Custom)
            };
            this.ValueMember = "Item2";
            this.DisplayMember = "Item1";
        }

        /// <summary>
        /// Returns false without calling the base when IsReadOnly is true.
        /// </summary>
        protected override bool RaisePopupOpening()
        {
            if (this.IsReadOnly)
            {
                return false;
            }
            return base.RaisePopupOpening();
        }
    }
}

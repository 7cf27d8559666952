/*
 * Combo box editor whose items are fixed pairs of a display label and a TimeCharterCpFixType
 * value, supplied to XAML through its own DataContext.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// FixTypeComboBoxEdit.xaml の相互作用ロジック
    /// </summary>
    public partial class FixTypeComboBoxEdit : DevExpress.Xpf.Editors.ComboBoxEdit
    {
        public FixTypeComboBoxEdit()
        {
            InitializeComponent();
            // Two entries exist, and they appear in the order they are added.
            List<KeyValuePair<string, TimeCharterCpFixType>> DataSource = new List<KeyValuePair<string, TimeCharterCpFixType>>();
            DataSource.Add(new KeyValuePair<string, TimeCharterCpFixType>("Daily Rate", TimeCharterCpFixType.DailyRate));
            DataSource.Add(new KeyValuePair<string, TimeCharterCpFixType>("Lump Sum", TimeCharterCpFixType.LumpSum));
            // This replaces any DataContext the control would otherwise inherit from its parent.
            this.DataContext = DataSource;
        }
    }
}

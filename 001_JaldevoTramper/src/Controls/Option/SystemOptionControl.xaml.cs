/*
 * Code-behind for a system options panel, plus a DevExpress combo box that fills its own list with
 * two render mode choices in its constructor.
 */
using DevExpress.Xpf.Editors;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Option
{
    /// <summary>
    /// SystemOptionControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class SystemOptionControl : UserControl
    {
        public SystemOptionControl()
        {
            InitializeComponent();
        }
    }

    public class RenderModeComboBoxEdit : ComboBoxEdit
    {
        public RenderModeComboBoxEdit()
        {
            // Each pair maps a display name to an integer code: picking "Software" gives EditValue
            // 1 and "DirectX" gives 0.
            ItemsSource = new ObservableCollection<KeyValuePair<string, int>>
            {
                new KeyValuePair<string, int>("DirectX", 0),
                new KeyValuePair<string, int>("Software", 1),
            };
            // Display shows the pair's Key while the selected value is its Value.
            SetValue(DisplayMemberProperty, "Key");
            SetValue(ValueMemberProperty, "Value");
        }
    }
}

/*
 * Keeps the read, update, apply-to-client and delete permission flags of a grid row consistent
 * when one of its checkboxes is clicked, then raises SelectChanged so a host can react. The click
 * handler goes from the checkbox to its grid cell data, then to the AuthorityViewItem row, and
 * picks the rule by the cell's column field name.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel.Admin;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Admin
{
    /// <summary>
    /// AuthorityControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class AuthorityControl : UserControl
    {
        #region DependencyProperty

        public bool ReadEditEnabled
        {
            get => (bool)GetValue(ReadEditEnabledProperty);
            set => SetValue(ReadEditEnabledProperty, value);
        }

        /// <summary>
        /// Registered with a default of false, so the property reads false until it is set or
        /// bound.
        /// </summary>
        public static readonly DependencyProperty ReadEditEnabledProperty = DependencyProperty.Register("ReadEditEnabled", typeof(bool), typeof(AuthorityControl), new PropertyMetadata(false));

        #endregion

        public AuthorityControl()
        {
            InitializeComponent();
        }

        public event Action SelectChanged;

        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            var checkBox = sender as CheckBox;

            if (checkBox == null) return;

            var nullableVal = checkBox.IsChecked;
            // Expects a two-state checkbox: a null IsChecked would make Value throw.
            var val = nullableVal.Value;

            // Inside a DevExpress grid cell the checkbox's DataContext is the cell data, which
            // carries both the row item and the column.
            var cellInfo = checkBox.DataContext as EditGridCellData;
            if (cellInfo == null) return;

            var viewItem = cellInfo.RowData.Row as AuthorityViewItem;
            if (viewItem == null) return;

            switch (cellInfo.Column.FieldName)
            {
                case nameof(AuthorityViewItem.ReadPermission):
                    // Clearing read also clears update, apply-to-client and delete, because those
                    // flags depend on read.
                    if (!val)
                    {
                        viewItem.UpdatePermission = false;
                        viewItem.ApplyToClientPermission = false;
                        viewItem.DeletePermission = false;
                    }

                    viewItem.ReadPermission = val;
                    break;

                case nameof(AuthorityViewItem.UpdatePermission):

                    // Granting update also grants read, and revoking it clears delete.
                    // Apply-to-client always follows update, so unchecking update with delete set
                    // leaves read alone but clears the other three.
                    if (val)
                    {
                        viewItem.ReadPermission = val;
                    }
                    else
                    {
                        viewItem.DeletePermission = false;
                    }

                    viewItem.UpdatePermission = val;
                    viewItem.ApplyToClientPermission = val;
                    break;

                case nameof(AuthorityViewItem.DeletePermission):

                    // Granting delete turns on every other flag, while revoking it touches only
                    // delete.
                    if (val)
                    {
                        viewItem.ReadPermission = true;
                        viewItem.UpdatePermission = true;
                        viewItem.ApplyToClientPermission = true;
                    }

                    viewItem.DeletePermission = val;
                    break;

                default:
                    break;
            }


            // Copying the event to a local first means the null check and the call use the same
            // handler list.
            var evt = SelectChanged;
            if (evt is null) return;

            evt();
        }
    }

}

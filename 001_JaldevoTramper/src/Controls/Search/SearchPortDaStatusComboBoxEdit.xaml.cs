/*
 * A combo box with three entries: null for all statuses plus two PortDaStatus values. Its
 * selection follows the bindable BindingPortDaStatus property. Property changes reach
 * ChangeSelectedItem, which raises a guard flag while it sets SelectedItem, so
 * OnSelectedItemChanged raises SelectedPortDaStatusChanged only for selections that do not come
 * from the property.
 */
using Jaldevo.Tramper.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Search
{
    public partial class SearchPortDaStatusComboBoxEdit : ComboBoxEdit
    {
        /// <summary>
        /// Each entry pairs a display label (Item1, the DisplayMember) with its status, and the
        /// list order is the drop-down order.
        /// </summary>
        private readonly List<Tuple<string, PortDaStatus?>> itemsSource;
        private bool isChangingPortDaStatus;

        public event EditValueChangedEventHandler SelectedPortDaStatusChanged;

        public static readonly DependencyProperty BindingPortDaStatusProperty = DependencyProperty.Register(
           "BindingPortDaStatus",
           typeof(PortDaStatus?),
           typeof(SearchPortDaStatusComboBoxEdit),
           new PropertyMetadata(null, BindingPortDaStatusChanged));

        public PortDaStatus? BindingPortDaStatus
        {
            get { return (PortDaStatus?)GetValue(BindingPortDaStatusProperty); }
            set { SetValue(BindingPortDaStatusProperty, value); }
        }

        private static void BindingPortDaStatusChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is SearchPortDaStatusComboBoxEdit ele)
                ele.ChangeSelectedItem((PortDaStatus?)e.NewValue);
        }

        public SearchPortDaStatusComboBoxEdit()
        {
            InitializeComponent();

            itemsSource = new List<Tuple<string, PortDaStatus?>>();
            itemsSource.Add(new Tuple<string, PortDaStatus?>("전체", null));
            itemsSource.Add(new Tuple<string, PortDaStatus?>("진행", PortDaStatus.Progress));
            itemsSource.Add(new Tuple<string, PortDaStatus?>("완료", PortDaStatus.Completion));

            // Null is already the default, so this may not fire the callback, and the explicit
            // call below selects the null entry.
            BindingPortDaStatus = null;
            ItemsSource = itemsSource;
            DisplayMember = "Item1";
            ChangeSelectedItem(BindingPortDaStatus);
        }

        private void ChangeSelectedItem(PortDaStatus? newValue)
        {
            isChangingPortDaStatus = true;

            try
            {
                // First throws for a status absent from the list, while null picks the first
                // entry.
                SelectedItem = itemsSource.First(i => i.Item2 == newValue);
            }
            finally
            {
                // The finally block resets the guard even when First throws, so later user
                // selections still raise the event.
                isChangingPortDaStatus = false;
            }
        }

        protected override void OnSelectedItemChanged(object oldValue, object newValue)
        {
            if (!isChangingPortDaStatus)
            {
                // Both values must be list entries, so a selection from nothing or a change to
                // null raises no event.
                if (oldValue is Tuple<string, PortDaStatus?> old && newValue is Tuple<string, PortDaStatus?> current)
                {
                    if (SelectedPortDaStatusChanged is not null)
                        SelectedPortDaStatusChanged.Invoke(this, new EditValueChangedEventArgs(old.Item2, current.Item2));
                }
            }

            base.OnSelectedItemChanged(oldValue, newValue);
        }
    }
}

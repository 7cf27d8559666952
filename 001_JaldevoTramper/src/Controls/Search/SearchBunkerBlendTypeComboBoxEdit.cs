/*
 * Provides a read-only drop-down for picking a bunker blend filter among ALL (null), FIXED and
 * OPEN. The bindable BindingBunkerBlendType property pushes values into the selection through
 * ChangeSelectedItem, which sets isChanging so those changes raise no event. Popup picks that move
 * from one entry to another raise SelectedBunkerBlendTypeChanged with the old and new enum values.
 * The shown code does not write those picks back to BindingBunkerBlendType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Search
{
    public class SearchBunkerBlendTypeComboBoxEdit : ComboBoxEdit
    {
        private readonly List<Tuple<string, BunkerBlendType?>> itemsSource;

        public event EditValueChangedEventHandler SelectedBunkerBlendTypeChanged;

        /// <summary>
        /// The default is null, and the callback runs only when the value actually changes. For
        /// example, a change from null to Fixed selects the "FIXED" entry without raising the
        /// event.
        /// </summary>
        public static readonly DependencyProperty BindingBunkerBlendTypeProperty = DependencyProperty.Register(nameof(BindingBunkerBlendType), typeof(BunkerBlendType?), typeof(SearchBunkerBlendTypeComboBoxEdit), new PropertyMetadata(null, BindingBunkerBlendTypeChanged));

        public BunkerBlendType? BindingBunkerBlendType
        {
            get { return (BunkerBlendType?)GetValue(BindingBunkerBlendTypeProperty); }
            set { SetValue(BindingBunkerBlendTypeProperty, value); }
        }

        private static void BindingBunkerBlendTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The type test also names the instance, which lets the static callback reach the
            // instance method.
            if (d is SearchBunkerBlendTypeComboBoxEdit I_Item)
            {
                I_Item.ChangeSelectedItem((BunkerBlendType?)e.NewValue);
            }
        }

        public SearchBunkerBlendTypeComboBoxEdit()
            : base()
        {
            itemsSource = new List<Tuple<string, BunkerBlendType?>>
            {
                new Tuple<string, BunkerBlendType?>("ALL", null),
                new Tuple<string, BunkerBlendType?>("FIXED", BunkerBlendType.Fixed),
                new Tuple<string, BunkerBlendType?>("OPEN", BunkerBlendType.Open)
            };

            this.ItemsSource = itemsSource;
            this.ImmediatePopup = true;
            this.AutoComplete = true;
            this.IsTextEditable = false;
            this.DisplayMember = nameof(Tuple<string, BunkerBlendType>.Item1);
            // Setting null leaves the default unchanged, so the callback does not run and "ALL"
            // is selected directly instead.
            this.BindingBunkerBlendType = null;
            ChangeSelectedItem(null);
        }

        private void ChangeSelectedItem(BunkerBlendType? newValue)
        {
            isChanging = true;

            try
            {
                // Each value the list holds (null, Fixed, Open) finds a match. Any other value
                // makes First throw, and finally still resets isChanging.
                this.SelectedItem = itemsSource.First(item => item.Item2 == newValue);
            }
            finally
            {
                isChanging = false;
            }
        }

        private bool isChanging;

        protected override void OnSelectedItemChanged(object oldValue, object newValue)
        {
            // 외부에서 값이 변경되면 이벤트는 발생하지 않아야 한다.
            while (!isChanging)
            {
                // A null old or new item, as in the first selection made during construction,
                // skips the event, and the base handler runs in every case.
                if (!(oldValue is Tuple<string, BunkerBlendType?> oldItem))
                {
                    break;
                }

                if (!(newValue is Tuple<string, BunkerBlendType?> newItem))
                {
                    break;
                }

                SelectedBunkerBlendTypeChanged?.Invoke(this, new EditValueChangedEventArgs(oldItem.Item2, newItem.Item2));
                break;
            }

            base.OnSelectedItemChanged(oldValue, newValue);
        }
    }
}

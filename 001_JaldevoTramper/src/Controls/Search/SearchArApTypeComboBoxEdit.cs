namespace Jaldevo.Tramper.Controls.Search
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using DevExpress.Xpf.Editors;
    using Jaldevo.Tramper.Types;

    /// <summary>
    /// Представляет ComboBox для выбора типа дебитор/кридитор:
    /// * Все
    /// * Дебитор
    /// * Кредитор
    /// </summary>
    public class SearchArApTypeComboBoxEdit : ComboBoxEdit
    {
        /// <summary>
        /// Выбранное значение:
        /// * null - Все
        /// * ArApType.Debtor - Дебитор
        /// * ArApType.Creditor - Кредитор
        /// </summary>
        public static readonly DependencyProperty BindingArApTypeProperty =
            DependencyProperty.Register(
                nameof(BindingArApType),
                typeof(ArApType?),
                typeof(SearchArApTypeComboBoxEdit),
                new PropertyMetadata(null, BindingArApTypeChanged));

        /// <summary>
        /// Each value appears exactly once and null is included, so ChangeSelectedItem always finds
        /// a match; adding an ArApType member without a row here makes First throw when that value
        /// is bound.
        /// </summary>
        private readonly List<Tuple<string, ArApType?>> itemsSource = new List<Tuple<string, ArApType?>>
        {
            new Tuple<string, ArApType?>("Все", null),
            new Tuple<string, ArApType?>("Дебитор", ArApType.Debtor),
            new Tuple<string, ArApType?>("Кредитор", ArApType.Creditor)
        };

        /// <summary>
        /// True only while ChangeSelectedItem sets SelectedItem, so a selection driven by
        /// BindingArApType does not raise SelectedArApTypeChanged.
        /// </summary>
        private bool isChanging;

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchArApTypeComboBoxEdit"/> class.
        /// </summary>
        public SearchArApTypeComboBoxEdit()
        {
            // Items are tuples: Item1 is the shown text, Item2 the ArApType? value.
            this.ItemsSource = this.itemsSource;
            this.AutoComplete = true;
            this.ImmediatePopup = true;
            this.IsTextEditable = false;
            this.DisplayMember = "Item1";
            // Starts on "Все"; setting the same null as the default does not fire the change
            // callback, so the initial selection is also set directly.
            this.BindingArApType = null;
            this.ChangeSelectedItem(null);
        }

        /// <summary>
        /// Наступает при изменении <see cref="BindingArApType"/>.
        /// </summary>
        public event EditValueChangedEventHandler SelectedArApTypeChanged;

        /// <summary>
        /// Получает или задает выбранное значение.
        /// </summary>
        /// <value>
        /// Выбранное значение:
        /// * null - Все
        /// * ArApType.Debtor - Дебитор
        /// * ArApType.Creditor - Кредитор.
        /// </value>
        public ArApType? BindingArApType
        {
            get { return (ArApType?)this.GetValue(BindingArApTypeProperty); }
            set { this.SetValue(BindingArApTypeProperty, value); }
        }

        private static void BindingArApTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            SearchArApTypeComboBoxEdit tmpArApType = d as SearchArApTypeComboBoxEdit;
            if (tmpArApType != null)
            {
                tmpArApType.ChangeSelectedItem((ArApType?)e.NewValue);
            }
        }

        private void ChangeSelectedItem(ArApType? newValue)
        {
            try
            {
                this.isChanging = true;
                // First throws InvalidOperationException if newValue has no row; the finally still
                // clears isChanging.
                this.SelectedItem = this.itemsSource.First(item => item.Item2 == newValue);
            }
            finally
            {
                this.isChanging = false;
            }
        }

        /// <summary>
        /// Вызывает OnSelectedItemChanged.
        /// </summary>
        /// <param name="oldValue">Старое значение.</param>
        /// <param name="newValue">Новое значение.</param>
        protected override void OnSelectedItemChanged(object oldValue, object newValue)
        {
            // Only user selections reach the event; the first selection from nothing is also
            // skipped, because oldValue must already be a tuple.
            if (this.isChanging == false
                && oldValue is Tuple<string, ArApType?> oldArApType
                && newValue is Tuple<string, ArApType?> newArApType
                && this.SelectedArApTypeChanged is EditValueChangedEventHandler changedHandler)
            {
                changedHandler(this, new EditValueChangedEventArgs(oldArApType.Item2, newArApType.Item2));
            }

            // Base is called in every case, so the editor's own selection handling runs even when
            // the event is suppressed.
            base.OnSelectedItemChanged(oldValue, newValue);
        }
    }
}

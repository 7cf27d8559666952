using DevExpress.Xpf.Editors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Search
{
    /// <summary>
    /// Search Control에서 사용하는 ComboBoxEdit 입니다.
    /// itemsSource 는 생성자에서 설정되며 변하지 않습니다.
    /// </summary>
    public partial class SearchSheetTypeComboBoxEdit : ComboBoxEdit
    {
        /// <summary>
        /// The list order is the drop-down order. The null entry means no filter.
        /// </summary>
        private readonly List<Tuple<string, SheetType?>> itemsSource;

        /// <summary>
        /// 선택된 값이 변경됨에 따른 상황
        /// </summary>
        public event EditValueChangedEventHandler SelectedSheetTypeChanged;

        /// <summary>
        /// 선택된 값이 변경됨에 따른 상황 (View Model에 전달)
        /// </summary>
        public SheetType? BindingSheetType
        {
            get => (SheetType?)GetValue(BindingSheetTypeProperty);
            set => SetValue(BindingSheetTypeProperty, value);
        }

        public static readonly DependencyProperty BindingSheetTypeProperty = DependencyProperty.Register(nameof(BindingSheetType), typeof(SheetType?), typeof(SearchSheetTypeComboBoxEdit),
            new PropertyMetadata(null, BindingSheetTypeChanged));

        private static void BindingSheetTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is SearchSheetTypeComboBoxEdit control)
            {
                // This runs for sets from code and from bindings alike. It routes them through the
                // guarded path so no SelectedSheetTypeChanged is raised.
                control.ChangeSelectedItem((SheetType?)e.NewValue);
            }
        }

        /// <summary>
        /// 생성자
        /// </summary>
        public SearchSheetTypeComboBoxEdit()
        {
            InitializeComponent();

            // The default is already null, so this set changes nothing and the callback does not
            // run. Setting a non-null value here would reach ChangeSelectedItem before itemsSource
            // exists.
            BindingSheetType = null;
            // 콤보박스 선택사항
            this.itemsSource = new List<Tuple<string, SheetType?>>
                {
                    new Tuple<string, SheetType?>("모두", null),
                    new Tuple<string, SheetType?>("정산", SheetType.Statement),
                    new Tuple<string, SheetType?>("청구", SheetType.Invoice),
                    new Tuple<string, SheetType?>("발주", SheetType.Order),
                };

            ItemsSource = this.itemsSource;
            ChangeSelectedItem(BindingSheetType);
        }


        private bool isChangingSheetType = false;

        /// <summary>
        /// 선택 값을 설정
        /// </summary>
        /// <param name="newValue">신규 값</param>
        private void ChangeSelectedItem(SheetType? newValue)
        {
            this.isChangingSheetType = true;
            try
            {
                // First throws if no entry matches, so every value BindingSheetType can take must
                // appear in itemsSource. Null selects the "모두" entry.
                this.SelectedItem = (from i in this.itemsSource where (i.Item2 == newValue) select i).First();
            }
            finally
            {
                // This is reset in finally so that a throwing lookup does not leave user changes
                // silenced for good.
                this.isChangingSheetType = false;
            }
        }

        /// <summary>
        /// 선택값 변경 시 처리
        /// </summary>
        /// <param name="oldValue">이전 선택 값</param>
        /// <param name="newValue">신규 선택 값</param>
        protected override void OnSelectedItemChanged(object oldValue, object newValue)
        {
            // Both old and new must be tuples, so the very first selection, coming from a null old
            // item, never raises the event.
            if (!isChangingSheetType  // 자동 변경일 경우 사건처리 하지 않음
                && oldValue is Tuple<string, SheetType?> oldValue2
                && newValue is Tuple<string, SheetType?> newValue2
                && SelectedSheetTypeChanged != null)
            {
                // The event carries the SheetType values, not the tuples, so "모두" is reported as
                // null.
                SelectedSheetTypeChanged(this, new EditValueChangedEventArgs(oldValue2.Item2, newValue2.Item2));
            }
            base.OnSelectedItemChanged(oldValue, newValue);
        }
    }
}

using DevExpress.Xpf.Editors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Search
{
    /// <summary>
    /// Search Control에서 사용하는 ComboBoxEdit 입니다.
    /// itemsSource 는 생성자에서 설정되며 변하지 않습니다.
    /// </summary>
    public partial class SearchStepTypeComboBoxEdit : ComboBoxEdit
    {
        /// <summary>
        /// The entry order sets the display order. The null entry stands for all steps.
        /// </summary>
        private readonly List<Tuple<string, StepType?>> itemsSource;

        /// <summary>
        /// 선택된 값이 변경됨에 따른 상황
        /// </summary>
        public event EditValueChangedEventHandler SelectedStepTypeChanged;

        /// <summary>
        /// 선택된 값이 변경됨에 따른 상황 (View Model에 전달)
        /// </summary>
        public StepType? BindingStepType
        {
            get => (StepType?)GetValue(BindingStepTypeProperty);
            set => SetValue(BindingStepTypeProperty, value);
        }

        public static readonly DependencyProperty BindingStepTypeProperty = DependencyProperty.Register(nameof(BindingStepType), typeof(StepType?), typeof(SearchStepTypeComboBoxEdit),
            new PropertyMetadata(null, BindingStepTypeChanged));

        private static void BindingStepTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is SearchStepTypeComboBoxEdit control)
            {
                // Bound or code-set values go through the guarded path, so SelectedStepTypeChanged
                // fires only for user picks.
                control.ChangeSelectedItem((StepType?)e.NewValue);
            }
        }

        /// <summary>
        /// 생성자
        /// </summary>
        public SearchStepTypeComboBoxEdit()
        {
            InitializeComponent();

            // The default is already null, so no callback runs here. A non-null value would reach
            // ChangeSelectedItem before itemsSource is assigned.
            BindingStepType = null;
            // 콤보박스 선택사항
            this.itemsSource = new List<Tuple<string, StepType?>>
                {
                    new Tuple<string, StepType?>("모두", null),
                    new Tuple<string, StepType?>("내수", StepType.Domestic),
                    new Tuple<string, StepType?>("수출", StepType.Export),
                    new Tuple<string, StepType?>("계약", StepType.Contract),
                };

            this.NullText = nameof(this.NullText);
            ItemsSource = this.itemsSource;
            ChangeSelectedItem(BindingStepType);
        }


        private bool isChangingStepType = false;

        /// <summary>
        /// 선택 값을 설정
        /// </summary>
        /// <param name="newValue">신규 값</param>
        private void ChangeSelectedItem(StepType? newValue)
        {
            this.isChangingStepType = true;
            try
            {
                // First throws if no entry matches, so every StepType value that can be bound must
                // be listed. Null maps to "모두".
                this.SelectedItem = (from i in this.itemsSource where (i.Item2 == newValue) select i).First();
            }
            finally
            {
                // This is cleared in finally so that an exception does not keep user-driven events
                // suppressed.
                this.isChangingStepType = false;
            }
        }

        /// <summary>
        /// 선택값 변경 시 처리
        /// </summary>
        /// <param name="oldValue">이전 선택 값</param>
        /// <param name="newValue">신규 선택 값</param>
        protected override void OnSelectedItemChanged(object oldValue, object newValue)
        {
            // The event needs tuples on both sides, so the first selection, made from a null old
            // item, raises nothing.
            if (!isChangingStepType  // 자동 변경일 경우 사건처리 하지 않음
                && oldValue is Tuple<string, StepType?> oldValue2
                && newValue is Tuple<string, StepType?> newValue2
                && SelectedStepTypeChanged != null)
            {
                // The StepType values are passed, not the tuples, so choosing "모두" reports null.
                SelectedStepTypeChanged(this, new EditValueChangedEventArgs(oldValue2.Item2, newValue2.Item2));
            }
            base.OnSelectedItemChanged(oldValue, newValue);
        }
    }
}

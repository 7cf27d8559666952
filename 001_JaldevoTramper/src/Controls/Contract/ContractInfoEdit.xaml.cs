/*
 * Shows and edits a ContractInfo through the editor's EditValue. Setting ContractInfo pushes it
 * one way into EditValue and moves the PropertyChanged subscription to the new object, so its
 * changes re-run highlighting and validation. A user edit becomes a fresh ContractInfo only while
 * this editor is active and no button click is in progress, and then ContractInfoChanged is
 * raised. The buttons raise ContractListClick or DetailClick, or reset the value to an empty
 * ContractInfo.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using Jaldevo.Tramper.Types.Contract;
using DevExpress.Xpf.Editors;
using Jaldevo.Seal;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Contract {
    /// <summary>
    /// ContractInfoEdit.xaml 的交互逻辑
    /// </summary>
    public partial class ContractInfoEdit {

        // 标识是否正在控制编辑框值改变
        private bool isChanging;
        // 标识按钮是否被点击,在同一个位置同时显示了选择按钮与撤销按钮,通过该标识判断显示编辑值
        private bool isButtonClicked;


        /// <summary>
        /// Its change callback moves the PropertyChanged subscription from the old ContractInfo to
        /// the new one.
        /// </summary>
        public static readonly DependencyProperty ContractInfoProperty =
            DependencyProperty.Register("ContractInfo", typeof (ContractInfo), typeof (ContractInfoEdit),
                new PropertyMetadata(default(ContractInfo), ContractInfoPropertyChanged));

        public ContractInfo ContractInfo {
            get { return (ContractInfo)GetValue(ContractInfoProperty); }
            set { SetValue(ContractInfoProperty, value); }
        }

        // Using a DependencyProperty as the backing store for AllowTextInput.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty AllowTextInputProperty =
            DependencyProperty.Register("AllowTextInput", typeof(bool), typeof(ContractInfoEdit), new PropertyMetadata(false));

        public bool AllowTextInput
        {
            get { return (bool)GetValue(AllowTextInputProperty); }
            set { SetValue(AllowTextInputProperty, value); }
        }

        /// <summary>
        /// Raised only for user changes: a converted edit passes the editor's own args, and cancel
        /// passes the old and new ContractInfo.
        /// </summary>
        public event EditValueChangedEventHandler ContractInfoChanged;

        public event EventHandler ContractListClick;

        public event EventHandler DetailClick;


        public ContractInfoEdit(){
            InitializeComponent();
            // Edits to EditValue do not flow back through this binding, so
            // BeContractInfo_EditValueChanged assigns ContractInfo itself.
            SetBinding(EditValueProperty, new Binding("ContractInfo") { Mode = BindingMode.OneWay, Source = this });
        }

        /// <summary>
        /// Detaching from the old object stops a replaced ContractInfo from still triggering
        /// revalidation here; a null on either side is skipped.
        /// </summary>
        private static void ContractInfoPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var info = d as ContractInfoEdit;
            if (info == null) {
                return;
            }
            if (!(e.OldValue is ContractInfo) == false) {
                (e.OldValue as ContractInfo).PropertyChanged -= info.ContractInfo_PropertyChanged;
            }
            if (!(e.NewValue is ContractInfo) == false) {
                (e.NewValue as ContractInfo).PropertyChanged += info.ContractInfo_PropertyChanged;
            }
        }

        /// <summary>
        /// Highlighting is refreshed before validation runs on each property change of the current
        /// ContractInfo.
        /// </summary>
        private void ContractInfo_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            this.ContractInfoInValidateHighlight();
            this.ValidateEditValue();
        }

        /// <summary>
        /// The guard drops changes that arrive while the editor is inactive, such as EditValue set
        /// by the binding, and changes made during a list-button click. A value that cannot be
        /// converted is ignored.
        /// </summary>
        private void BeContractInfo_EditValueChanged(object sender, EditValueChangedEventArgs e) {
            // 当自身不是活动时,不必处理BeContractInfo_EditValueChanged事件
            if (!IsActiveEditor() || isChanging || isButtonClicked) {
                return;
            }

            var contractInfo = ConvertContractInfo(e.NewValue);
            if (contractInfo != null) {
                ContractInfo = contractInfo;
                ContractInfoChanged?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Builds a new ContractInfo that carries only the name. A ContractInfo copies its Name, a
        /// string such as "ABC" becomes the name "ABC", null gives an empty ContractInfo, and any
        /// other type gives null.
        /// </summary>
        private ContractInfo ConvertContractInfo(object value) {
            if (value is ContractInfo contractInfo) {
                var copiedContractInfo = new ContractInfo();
                copiedContractInfo.SetName(contractInfo.Name);
                return copiedContractInfo;
            }

            if (value is string str) {
                var newContractInfo = new ContractInfo();
                newContractInfo.SetName(str);
                return newContractInfo;
            }

            if (value == null) {
                return new ContractInfo();
            }

            return null;
        }

        /// <summary>
        /// In a grid cell, active means the view's ActiveEditor is this control; elsewhere it means
        /// this control has focus.
        /// </summary>
        private bool IsActiveEditor() {
            if (this.GetParent() is EditGridCellData parent) {
                return Equals(parent.View.ActiveEditor, this);
            }

            return this.IsFocused;
        }

        /// <summary>
        /// The flag is set while handlers run, so value changes they cause are ignored by the edit
        /// and cancel handlers. finally clears it even if a handler throws.
        /// </summary>
        private void BtnContractList_Click(object sender, RoutedEventArgs e) {
            isButtonClicked = true;
            try{
                ContractListClick?.Invoke(this, e);
            } finally {
                isButtonClicked = false;
            }
        }

        private void BtnDetail_Click(object sender, RoutedEventArgs e) {
            DetailClick?.Invoke(this, e);
        }

        /// <summary>
        /// Skipped while inactive, read-only, or during a list-button click.
        /// </summary>
        private void BtnCancel_Click(object sender, RoutedEventArgs e) {
            if (!IsActiveEditor() || IsReadOnly || isButtonClicked) {
                return;
            }
            var oldContractInfo = ContractInfo;
            ContractInfo = new ContractInfo();
            ContractInfoChanged?.Invoke(this, new EditValueChangedEventArgs(oldContractInfo, ContractInfo));
        }
    }
}

/*
 * Provides a DevExpress ButtonEdit that shows and edits a workbook reference held in the
 * WorkbookInfo dependency property. The displayed EditValue comes from a one-way MultiBinding over
 * WorkbookInfo, IsReadOnly and DisplayAuthorizeCode. User edits are turned into an
 * OperationWorkbookInfo in the EditValueChanged handler, written to WorkbookInfo when its binding
 * allows it, and reported through WorkbookInfoChanged. Each edit path reapplies the MultiBinding
 * in a finally block. The control also follows the current info's PropertyChanged to refresh its
 * text, and its buttons open the referenced workbook or clear the reference.
 */
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Windows.Operation;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// WorkbookEdit.xaml 的交互逻辑
    /// </summary>
    public partial class WorkbookEdit : ButtonEdit
    {
        /// <summary>
        /// BindsTwoWayByDefault leaves a plain binding's Mode as Default, which IsSourceUpdatable
        /// accepts. The callback moves the PropertyChanged subscription from the old info to the
        /// new one.
        /// </summary>
        public static readonly DependencyProperty WorkbookInfoProperty = DependencyProperty.Register(nameof(WorkbookInfo), typeof(OperationWorkbookInfo), typeof(WorkbookEdit),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(WorkbookInfoPropertyChanged)));

        public OperationWorkbookInfo WorkbookInfo
        {
            get { return (OperationWorkbookInfo)GetValue(WorkbookInfoProperty); }
            set { SetValue(WorkbookInfoProperty, value); }
        }


        /// <summary>
        /// Raised by ChangeWorkbookInfo with the old and new info. A handler that sets Handled has
        /// that flag copied onto the routed event that triggered the change.
        /// </summary>
        public event EditValueChangedEventHandler WorkbookInfoChanged;

        // BaseEdit.EditValue;
        readonly MultiBinding editValueBiding;


        public WorkbookEdit()
        {
            // OneWay means the editor's value never flows back through WorkbookEditConverter.
            // Typed values become info objects only in BeWorkbookEdit_EditValueChanged.
            this.editValueBiding = new MultiBinding
            {
                Converter = new WorkbookEditConverter(),
                Mode = BindingMode.OneWay,
            };

            InitializeComponent();
            InitializeEditValueBinding();
            this.SetBinding(BaseEdit.EditValueProperty, this.editValueBiding);
        }

        private void InitializeEditValueBinding()
        {
            this.editValueBiding.Bindings.Add(new Binding(nameof(WorkbookInfo)) { Source = this });
            this.editValueBiding.Bindings.Add(new Binding(nameof(IsReadOnly)) { Source = this });
            // DisplayAuthorizeCode is bound by a string path, so it is resolved by name at runtime
            // against this control.
            this.editValueBiding.Bindings.Add(new Binding("DisplayAuthorizeCode") { Source = this });
        }

        /// <summary>
        /// Runs when any property of the current info changes, so the text follows edits to the
        /// object itself and not only replacements of it.
        /// </summary>
        private void WorkbookInfo_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.UpdateText();
            this.UpdateTextUI();
        }

        /// <summary>
        /// Unsubscribing from the old info stops the control reacting to an object it no longer
        /// shows, and stops that object holding the control. A null value skips either step.
        /// </summary>
        private static void WorkbookInfoPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is WorkbookEdit edit)
            {

                if (e.OldValue is OperationWorkbookInfo oldInfo)
                {
                    oldInfo.PropertyChanged -= edit.WorkbookInfo_PropertyChanged;
                }

                if (e.NewValue is OperationWorkbookInfo newInfo)
                {
                    newInfo.PropertyChanged += edit.WorkbookInfo_PropertyChanged;
                }
            }
        }

        private void BeWorkbookEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Maps the new value. An info is kept, and typed text becomes an info with no id and
            // that text. Null becomes an info with no id and null text, and any other type gives
            // null.
            OperationWorkbookInfo convertNew(object newValue)
            {
                if (newValue is OperationWorkbookInfo info)
                {
                    return info;
                }

                if (newValue is string text)
                {
                    return new OperationWorkbookInfo(default(int?), text);
                }

                if (newValue != null)
                {
                    return null;
                }

                return new OperationWorkbookInfo(default(int?), null);
            }

            try
            {
                var oldWorkbookInfo = e.OldValue as OperationWorkbookInfo;
                var newWorkbookInfo = convertNew(e.NewValue);
                // Changes raised while one is already in progress, or while this editor is not the
                // grid's active editor, are ignored.
                if (this.IsChangeable())
                {
                    this.ChangeWorkbookInfo(oldWorkbookInfo, newWorkbookInfo, e);
                }

            }
            finally
            {
                // Reapplying the binding makes the display follow WorkbookInfo again, whether or
                // not the change was accepted.
                this.SetBinding(BaseEdit.EditValueProperty, this.editValueBiding);
            }

        }

        private void BtnOpen_Click(object sender, RoutedEventArgs e)
        {
            var win = Window.GetWindow(this);
            var wbInfo = this.WorkbookInfo;
            int? workbookId = wbInfo?.OperationWorkbookId;
            // An info made from typed text has no id, so there is no workbook to open.
            if (workbookId is null)
            {
                return;
            }

            // The window is built inside ShowWaiting, and Show is called on the object ShowWaiting
            // returns.
            DialogExtension.ShowWaiting(window: win, () =>
            {
                return new WorkbookWindow((int)workbookId, win, WorkbookOpenType.OpenForModify, false);
            }).Show();
            return;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.IsChangeable())
                {
                    // Clearing goes through the same path as a typed edit with
                    // OperationWorkbookInfo.Empty, so WorkbookInfoChanged is raised here too.
                    this.ChangeWorkbookInfo(this.WorkbookInfo, OperationWorkbookInfo.Empty, e);
                }
            }
            finally
            {
                this.SetBinding(BaseEdit.EditValueProperty, this.editValueBiding);
            }

            return;


        }


        /// <summary>
        /// Set only while ChangeWorkbookInfo runs. Setting WorkbookInfo there can raise
        /// EditValueChanged again through the binding, and this flag turns that nested call into a
        /// no-op.
        /// </summary>
        bool isChanging = false;

        private bool IsChangeable()
        {
            if (isChanging)
            {
                return false;
            }

            // Inside a DevExpress grid cell the DataContext is EditGridCellData, and only the
            // cell's active editor may commit. Outside a grid every change is accepted.
            var cellData = this.DataContext as EditGridCellData;
            if (cellData != null)
            {
                return cellData.View.ActiveEditor == this;
            }

            return true;
        }

        private void ChangeWorkbookInfo(OperationWorkbookInfo oldWorkbookInfo, OperationWorkbookInfo newWorkbookInfo, RoutedEventArgs e)
        {
            this.isChanging = true;

            try
            {
                // Setting a local value on a OneWay-bound property would replace that binding. In
                // that case the write is skipped and only the event is raised.
                if (this.IsSourceUpdatable(WorkbookInfoProperty))
                {
                    this.WorkbookInfo = newWorkbookInfo;
                }

                var args = new EditValueChangedEventArgs(oldWorkbookInfo, newWorkbookInfo);
                if (this.WorkbookInfoChanged is EditValueChangedEventHandler valueChanged)
                {
                    valueChanged(this, args);
                }
                // Copies the handler's Handled flag to the original event so handlers can stop
                // further routing.
                e.Handled = args.Handled;
            }
            finally
            {
                // Reset in finally so that an exception from a handler does not leave the control
                // refusing every later change.
                this.isChanging = false;
            }
        }

        private bool IsSourceUpdatable(DependencyProperty property)
        {
            // With no binding the mode falls back to Default, so an unbound property counts as
            // updatable. OneWay and OneTime return false.
            var mode = this.GetBindingExpression(property)?.ParentBinding?.Mode ?? BindingMode.Default;
            return mode == BindingMode.TwoWay
                || mode == BindingMode.Default
                || mode == BindingMode.OneWayToSource;
        }

    }
}

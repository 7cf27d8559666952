/*
 * A WPF user control shows a group of operation expense pages as tabs of a DevExpress tab control,
 * and its data context is expected to be an OperationExpensePageGroupVM. Port editors inside each
 * page raise events; the control finds the page view model through the editor's DataContext and
 * passes the new port to the group view model's PortChanged. Tab adding, hiding and moving events
 * are forwarded to the group view model, and a failure there cancels the tab operation and
 * rethrows. ShowPage selects a page by its position in ViewModel.Pages, and SetFocus then searches
 * the visual tree for that page's control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Markup;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Core;
using DevExpress.Data;
using DevExpress.Mvvm;
using Jaldevo.App;
using Jaldevo.Types;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Balancing.OperationExpense;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Common;
using Jaldevo.Tramper.Controls.Balancing;
using Jaldevo.Tramper.ViewModel.Balancing;

namespace Jaldevo.Tramper.Controls.Balancing.OperationExpense
{
    /// <summary>
    /// OperationExpensePageGroupControl.xaml 的交互逻辑
    /// </summary>
    public partial class OperationExpensePageGroupControl : UserControl
    {
        /// <summary>
        /// The cast throws InvalidCastException when DataContext holds another type, and yields
        /// null when DataContext is null.
        /// </summary>
        OperationExpensePageGroupVM ViewModel => (OperationExpensePageGroupVM)DataContext;

        public bool IsReadOnly { get => (bool)GetValue(IsReadOnlyProperty); set => SetValue(IsReadOnlyProperty, value); }
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(OperationExpensePageGroupControl), new PropertyMetadata(false));


        public bool ShowPageHeader { get => (bool)GetValue(ShowPageHeaderProperty); set => SetValue(ShowPageHeaderProperty, value); }
        public static readonly DependencyProperty ShowPageHeaderProperty =
            DependencyProperty.Register(nameof(ShowPageHeader), typeof(bool), typeof(OperationExpensePageGroupControl), new PropertyMetadata(true, ShowPageHeaderPropertyChanged));
        /// <summary>
        /// WPF calls this only when the value changes, so the default of true does not reach
        /// TcsvView through this method; true maps to a header on top and false hides it.
        /// </summary>
        public static void ShowPageHeaderPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = d as OperationExpensePageGroupControl;
            if (ctrl != null && e.NewValue is bool boolValue)
            {
                ctrl.TcsvView.HeaderLocation = boolValue ? HeaderLocation.Top : HeaderLocation.None;
            }
        }

        public bool ShowPortEdit { get => (bool)GetValue(ShowPortEditProperty); set => SetValue(ShowPortEditProperty, value); }
        public static readonly DependencyProperty ShowPortEditProperty = DependencyProperty.Register(nameof(ShowPortEdit), typeof(bool), typeof(OperationExpensePageGroupControl), new PropertyMetadata(true));


        public OperationExpensePageGroupControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// IndexOf returns -1 for a page that is not in Pages, and that -1 is assigned to
        /// SelectedIndex unchanged.
        /// </summary>
        public void ShowPage(OperationExpensePageVM pageVM)
        {
            TcTabControl.SelectedIndex = ViewModel.Pages.IndexOf(pageVM);
        }
        /// <summary>
        /// Does nothing unless the selected tab item is an OperationExpensePageVM; the page control
        /// is matched by reference equality of its DataContext with that view model.
        /// </summary>
        public void SetFocus()
        {
            var item = TcTabControl.SelectedItem;
            var pageVM = item as OperationExpensePageVM;
            if (pageVM != null)
            {
                var p = this.GetControls<OperationExpensePageControl>(this).FirstOrDefault(c => c.DataContext == pageVM);
                if (p != null)
                {
                    p.Focus();
                }
            }
        }

        /// <summary>
        /// Walks the visual tree depth first and lazily, yielding a match before its own
        /// descendants. It also yields matches nested under another match, and it never yields
        /// depObj itself.
        /// </summary>
        private IEnumerable<T> GetControls<T>(DependencyObject depObj) where T : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
            {
                var child = VisualTreeHelper.GetChild(depObj, i);
                if (child != null)
                {
                    if (child is T t)
                    {
                        yield return t;
                    }
                    foreach (var childOfChild in GetControls<T>(child))
                    {
                        yield return childOfChild;
                    }
                }
            }
        }

        /// <summary>
        /// A null result makes the port handlers ignore the event, for example when the sender is
        /// another control or its DataContext is not a page view model.
        /// </summary>
        private OperationExpensePageVM GetPageVM(object sender)
        {
            if (sender is PortEdit pe)
            {
                return pe.DataContext as OperationExpensePageVM;
            }
            else if (sender is PortEditButton peb)
            {
                return peb.DataContext as OperationExpensePageVM;
            }
            else
            {
                return null;
            }
        }
        private void PortEdit_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            var viewModel = GetPageVM(sender);
            if (viewModel != null)
            {
                try
                {
                    // A null value from the editor, or a value that is not an IPort, reaches
                    // PortChanged as null.
                    ViewModel.PortChanged(viewModel, e.NewValue as IPort);
                }
                catch (Exception ex) // 公共代码外层捕获
                {
                    // The exception is shown to the user and then rethrown, so the focus move
                    // below is skipped when PortChanged fails.
                    AppHelper.ShowException(this, ex);
                    throw ex;
                }
                // 焦点转移到下一项
                var pe = (PortEdit)sender;
                // With Wrapped set, focus returns to the first focusable element when the editor
                // is the last one in the tab order.
                var tr = new TraversalRequest(FocusNavigationDirection.Next);
                tr.Wrapped = true;
                pe.MoveFocus(tr);
            }
        }
        /// <summary>
        /// 页面范围内的删除端口后刷新服务内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PortEdit_PortDeleting(object sender, EventArgs e)
        {
            var pe = sender as PortEdit;
            var viewModel = pe?.DataContext as OperationExpensePageVM;
            if (viewModel != null)
            {
                // Deleting a port goes through the same PortChanged path as an edit, with null as
                // the new port.
                ViewModel.PortChanged(viewModel, null);
            }
        }

        private void PortEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            var pe = sender as PortEdit;
            // Writes the editor's current value to the binding source at once, before the
            // binding's own update trigger fires.
            pe?.GetBindingExpression(PortEdit.EditValueProperty).UpdateSource();
        }

        private void TcTabControl_TabAdding(object sender, TabControlTabAddingEventArgs e)
        {
            // The view model call runs on the dispatcher before this handler returns to the tab
            // control.
            Dispatcher.Invoke(new Action(() =>
            {
                try
                {
                    // The tab control adds whatever item the view model returns; if the view model
                    // throws, the add is cancelled first and the exception is rethrown.
                    e.Item = ViewModel.AddTabPageContent();
                }
                catch
                {
                    e.Cancel = true;
                    throw;
                }
            }));
        }

        private void TcTabControl_TabHiding(object sender, TabControlTabHidingEventArgs e)
        {
            // Run like adding: the confirmation and the removal run before this handler returns.
            // When the user declines, the view model is left untouched.
            Dispatcher.Invoke(new Action(() =>
            {
                try
                {
                    // A false answer from the confirmation cancels the hide, and
                    // RemoveTabPageContent is not called.
                    if (!AppHelper.Confirm(this, "非记事本页面不可隐藏！"))
                    {
                        e.Cancel = true;
                        return;
                    }
                    ViewModel.RemoveTabPageContent(e.Item as OperationExpensePageVM);
                }
                catch
                {
                    e.Cancel = true;
                    throw;
                }
            }));
        }

        private void TcTabControl_TabMoving(object sender, TabControlTabMovingEventArgs e)
        {
            // Queued on the dispatcher. The old and new indexes are captured from the event arguments
            // and passed through unchanged.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                try
                {
                    // Unlike adding and hiding, this call is queued, so it runs after the tab
                    // control has finished handling the event.
                    ViewModel.TabPageContentMoving(e.OldIndex, e.NewIndex);
                }
                catch
                {
                    e.Cancel = true;
                    throw;
                }
            }));
        }
    }
}

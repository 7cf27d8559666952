/*
 * A WPF user control for a time-charter-out port rotation that re-raises clicks from the inner
 * ucRotationItem control as its own events, sends toolbar append, insert and remove clicks to
 * commands on the view model held in DataContext, and runs an in-place rename of a name
 * ButtonEdit. A rename starts when the rename button sets IsItemRenaming to true and focuses the
 * editor. Enter or the OK button passes the trimmed text to RenameCommand. Escape, the Cancel
 * button or keyboard focus leaving the editor drops the edit. Both the commit and the cancel paths
 * clear the flag and reload the editor's Text from its binding source.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.ViewModel.TcOut;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Jaldevo.Tramper.Controls.TcOut
{
    /// <summary>
    /// TimeCharterOutPortRotationControl.xaml の相互作用ロジック
    /// </summary>
    public partial class TimeCharterOutPortRotationControl : UserControl
    {
        #region イベント

        /// <summary>
        /// ルーティング編集ボタンをクリックされた場合に発生。
        /// </summary>
        public event EventHandler RoutingPointClick;

        /// <summary>
        /// 消費にポート消費データをクリックされた場合に発生。
        /// </summary>
        public event EventHandler PortConsumptionOptionClick;

        /// <summary>
        /// 消費に速力消費データをクリックされた場合に発生。
        /// </summary>
        public event EventHandler SpeedConsumptionOptionClick;

        /// <summary>
        /// 出発の到着ボタンをクリックされた場合に発生。
        /// </summary>
        public event EventHandler ArrivalClick;

        /// <summary>
        /// 到着の出発ボタンをクリックされた場合に発生。
        /// </summary>
        public event EventHandler DepartureClick;

        /// <summary>
        /// 海上航行の航海余裕日数ボタンをクリックされた場合に発生。
        /// </summary>
        public event EventHandler SeaMarginClick;

        /// <summary>
        /// 滞貨/荷役中の航海余裕日数ボタンをクリックされた場合に発生。
        /// </summary>
        public event EventHandler IdleMarginClick;

        /// <summary>
        /// 荷役中の作業余裕日数ボタンをクリックされた場合に発生。
        /// </summary>
        public event EventHandler WorkMarginClick;

        /// <summary>
        /// 出発の距離ボタンをクリックされた場合に発生。
        /// </summary>
        public event EventHandler GetDistanceClick;

        /// <summary>
        /// 到着の距離ボタンをクリックされた場合に発生。
        /// </summary>
        public event EventHandler ToDistanceClick;

        #endregion // イベント


        #region プロパティ
        /// <summary>
        /// Marks that a rename is in progress. It defaults to false, is set to true only by the
        /// rename button, and is set back to false by every commit or cancel path below.
        /// </summary>
        public bool IsItemRenaming
        {
            get { return (bool)GetValue(IsItemRenamingProperty); }
            set { SetValue(IsItemRenamingProperty, value); }
        }

        public static readonly DependencyProperty IsItemRenamingProperty= DependencyProperty.Register(
            nameof(IsItemRenaming),
            typeof(bool),
            typeof(TimeCharterOutPortRotationControl),
            new PropertyMetadata(false));

        #endregion // プロパティ


        #region 初期化処理

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TimeCharterOutPortRotationControl()
        {
            InitializeComponent();
        }

        #endregion // 初期化処理


        #region プライベートプロパティ

        /// <summary>
        /// DataContext cast with as, so this is null for any other DataContext type. The toolbar
        /// and remove handlers call its commands without a null check, so they expect a
        /// TimeCharterOutPortRotationVM to be set.
        /// </summary>
        private TimeCharterOutPortRotationVM ViewModel
        {
            get { return this.DataContext as TimeCharterOutPortRotationVM; }
        }

        #endregion // プライベートプロパティ


        #region パブリックメソッド

        /// <summary>
        /// このコントロールの最初に着目しているフォーカス可能な項目へのフォーカス設定を行います。
        /// </summary>
        public void InitFocus()
        {
            // Focus handling is delegated entirely to the inner rotation item control; this
            // control adds nothing of its own.
            ucRotationItem.InitFocus();
        }

        #endregion // パブリックメソッド


        #region メソッド

        /// <summary>
        /// 再描画
        /// </summary>
        public void Refresh()
        {
            // Redrawing is likewise delegated to the inner rotation item control.
            ucRotationItem.Refresh();
        }

        #endregion メソッド


        #region バインディングイベントハンドラ

        private void BbiAppend_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // Each toolbar command receives the whole DataContext, meaning the view model itself,
            // as its parameter rather than any clicked item.
            this.ViewModel.AppendPortCommand.Execute(this.DataContext);
        }

        private void BbiInsert_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            this.ViewModel.InsertPortCommand.Execute(this.DataContext);
        }

        private void BbiRemove_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            this.ViewModel.RemovePortCommand.Execute(this.DataContext);
        }

        /// <summary>
        /// Only a change of IsKeyboardFocusWithin to false cancels the rename; gaining focus is
        /// ignored, and non-bool values are skipped as a guard.
        /// </summary>
        private void BeName_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var be = sender as ButtonEdit;
            if (be == null)
            {
                return;
            }

            if (!(e.NewValue is bool))
            {
                return;
            }

            if (!(bool)e.NewValue)
            {
                CancelRename(be);
            }
        }

        private void BeName_KeyDown(object sender, KeyEventArgs e)
        {
            var edit = sender as ButtonEdit;
            // Keys are ignored unless focus is inside this editor, so keystrokes routed while the
            // editor is inactive cannot commit or cancel.
            if ((edit == null) || (!edit.IsKeyboardFocusWithin))
            {
                return;
            }

            var ks = e.Key;
            switch (ks)
            {
                case Key.Enter:
                    RaiseRenme(edit);
                    break;

                case Key.Escape:
                    CancelRename(edit);
                    break;

                default:
                    return;
            }

            // Handled is set only for Enter and Escape, because the default branch returns first;
            // every other key reaches the editor as normal typing.
            e.Handled = true;
        }

        private void BtnRenameOk_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            if (btn == null)
            {
                return;
            }

            // Walks up from the clicked Button to its ButtonInfo and then to the owning
            // ButtonEdit. If any step has an unexpected parent, the method returns silently and
            // nothing is committed.
            var ketter = btn.Parent as DevExpress.Xpf.Editors.ButtonInfo;
            if (ketter == null)
            {
                return;
            }

            ButtonEdit edit = ketter.Parent as ButtonEdit;
            if (edit == null)
            {
                return;
            }

            RaiseRenme(edit);
        }

        /// <summary>
        /// EditValue is cast to string and trimmed, so "  Kobe " is sent as "Kobe". A null value is
        /// sent as null. The finally block resets the flag and the Text even if the command throws.
        /// </summary>
        private void RaiseRenme(ButtonEdit edit)
        {
            try
            {
                var s = edit.EditValue;
                string name = ((s == null) ? null : ((string)s).Trim());
                this.ViewModel.RenameCommand.Execute(name);
            }
            finally
            {
                this.IsItemRenaming = false;
                // UpdateTarget copies the bound source value back into Text, so the editor shows
                // whatever name the view model now holds; if the rename was not applied, the old
                // name reappears.
                edit.GetBindingExpression(TextEditBase.TextProperty).UpdateTarget();
            }
        }

        private void BtnRenameCancel_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            if (btn == null)
            {
                return;
            }

            // Same parent walk as the OK button: Button to ButtonInfo to ButtonEdit, with a silent
            // return on any mismatch.
            var ketter = btn.Parent as DevExpress.Xpf.Editors.ButtonInfo;
            if (ketter == null)
            {
                return;
            }

            ButtonEdit edit = ketter.Parent as ButtonEdit;
            if (edit == null)
            {
                return;
            }

            CancelRename(edit);
        }

        /// <summary>
        /// Performs the same reset as the commit path without calling RenameCommand; the typed text
        /// is overwritten by the bound value.
        /// </summary>
        private void CancelRename(ButtonEdit edit)
        {
            this.IsItemRenaming = false;
            edit.GetBindingExpression(TextEditBase.TextProperty).UpdateTarget();
        }

        private void BtnRename_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            if (btn == null)
            {
                return;
            }

            var ketter = btn.Parent as DevExpress.Xpf.Editors.ButtonInfo;
            if (ketter == null)
            {
                return;
            }

            // Casts through DependencyObject before ButtonEdit. The outcome matches the direct
            // cast used by the OK and Cancel handlers.
            DependencyObject d = ketter.Parent as DependencyObject;
            var edit = d as ButtonEdit;
            if (edit != null)
            {
                this.IsItemRenaming = true;

                // Focus is queued at ContextIdle priority, so it runs after the dispatcher has
                // processed pending higher-priority work, such as the layout and rendering that
                // follow setting the property.
                this.Dispatcher.InvokeAsync(() => edit.Focus(), DispatcherPriority.ContextIdle);
            }  
        }


        private void BtnRemove_Click(object sender, RoutedEventArgs e)
        {
            // Does the same thing as the toolbar remove item, passing the whole DataContext.
            this.ViewModel.RemovePortCommand.Execute(this.DataContext);
        }


        private void UcRotationItem_RoutingPointClick(object sender, EventArgs e)
        {
            // Re-raises the event with this control as the sender, so subscribers see the outer
            // control rather than ucRotationItem. The EventArgs pass through unchanged, and the
            // call does nothing when no subscriber is attached. The handlers below follow the same
            // pattern.
            RoutingPointClick?.Invoke(this, e);
        }

        private void UcRotationItem_PortConsumptionOptionClick(object sender, EventArgs e)
        {
            PortConsumptionOptionClick?.Invoke(this, e);
        }

        private void UcRotationItem_SpeedConsumptionOptionClick(object sender, EventArgs e)
        {
            SpeedConsumptionOptionClick?.Invoke(this, e);
        }

        private void UcRotationItem_ArrivalClick(object sender, EventArgs e)
        {
            ArrivalClick?.Invoke(this, e);
        }

        private void UcRotationItem_DepartureClick(object sender, EventArgs e)
        {
            DepartureClick?.Invoke(this, e);
        }

        private void UcRotationItem_SeaMarginClick(object sender, EventArgs e)
        {
            SeaMarginClick?.Invoke(this, e);
        }

        private void UcRotationItem_IdleMarginClick(object sender, EventArgs e)
        {
            IdleMarginClick?.Invoke(this, e);
        }

        private void UcRotationItem_WorkMarginClick(object sender, EventArgs e)
        {
            WorkMarginClick?.Invoke(this, e);
        }

        private void UcRotationItem_GetDistanceClick(object sender, EventArgs e)
        {
            GetDistanceClick?.Invoke(this, e);
        }

        private void UcRotationItem_ToDistanceClick(object sender, EventArgs e)
        {
            // The last forwarder. Like the others, it adds no logic beyond substituting the
            // sender.
            ToDistanceClick?.Invoke(this, e);
        }

        #endregion // バインディングイベントハンドラ
    }
}

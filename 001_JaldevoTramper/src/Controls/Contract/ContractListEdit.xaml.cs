/*
 * A WPF user control that shows ContractInfo rows in a DevExpress grid and passes its button
 * clicks to listeners as events, without changing the list itself. When ContractList is replaced,
 * the control moves its CollectionChanged subscription from the old collection to the new one, and
 * shows the index column only while the list holds more than one row. Setting IsReadOnly refreshes
 * the grid so that cell backgrounds are repainted with a resource brush. The add, delete and
 * contract-list clicks close any open cell editor before raising their events.
 */
using DevExpress.Utils;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.Contract;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Net.Configuration;
using System.Security.Policy;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Button = System.Windows.Controls.Button;
using CheckBox = System.Windows.Controls.CheckBox;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;
using MessageBox = System.Windows.MessageBox;
using Panel = System.Windows.Controls.Panel;
using StackPanel = System.Windows.Controls.StackPanel;
using TextBox = System.Windows.Controls.TextBox;
using UserControl = System.Windows.Controls.UserControl;

namespace Jaldevo.Tramper.Controls.Contract
{
    /// <summary>
    /// ContractListEdit.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ContractListEdit : UserControl
    {
        public event EventHandler AddRowButtonClick;
        public event EventHandler DeleteRowButtonClick;
        public event EventHandler ContractListClick;
        public event EventHandler DetailClick;
        public event Action NextFocus;
        public event Action PrevFocus;

        /// <summary>
        /// Turns the view's focused row handle into a position in the bound list, so the value
        /// follows the source order rather than the grid's sorted or filtered display order.
        /// </summary>
        public int FocusedIndex
        {
            get => gcContract.GetListIndexByRowHandle(tvContract.FocusedRowHandle);
        }

        public ObservableCollection<ContractInfo> ContractList
        {
            get => (ObservableCollection<ContractInfo>)GetValue(ContractListProperty);
            set => SetValue(ContractListProperty, value);
        }

        public static readonly DependencyProperty ContractListProperty
          = DependencyProperty.Register(
              nameof(ContractList),
              typeof(ObservableCollection<ContractInfo>),
              typeof(ContractListEdit),
              new PropertyMetadata(
                  (d, e) => ContractListPropertyChanged(d, e))
              );

        public bool IsReadOnly
        {
            get => (bool)GetValue(IsReadOnlyProperty);
            set => SetValue(IsReadOnlyProperty, value);
        }

        public static readonly DependencyProperty IsReadOnlyProperty
          = DependencyProperty.Register(
              nameof(IsReadOnly),
              typeof(bool),
              typeof(ContractListEdit),
              new PropertyMetadata(
                  (d, e) => IsReadOnlyPropertyChanged(d, e))
              );

        /// <summary>
        /// This brush is looked up once per instance, when the control is constructed. FindResource
        /// throws if the key is missing from the application resources.
        /// </summary>
        private readonly Brush readOnlyBrush = (Brush)App.Current.FindResource("BrushBaseLowLight");

        public ContractListEdit()
        {
            InitializeComponent();
        }

        private static void ContractListPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = d as ContractListEdit;

            if (ctrl is not null)
            {
                // Unhooking the old collection stops a replaced list from still updating this
                // control's index column.
                if (e.OldValue is ObservableCollection<ContractInfo> oldCollection)
                    oldCollection.CollectionChanged -= ctrl.ContractListChanged;

                if (e.NewValue is ObservableCollection<ContractInfo> newCollection)
                    newCollection.CollectionChanged += ctrl.ContractListChanged;

                // This runs here too because swapping in a new collection raises no
                // CollectionChanged. For example, assigning a list of three items shows the index
                // column at once.
                ctrl.SetIndexColumnVisible();
            }
        }

        private static void IsReadOnlyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = d as ContractListEdit;
            // The refresh lets the appearance handler below run again for cells already shown, so
            // a toggle takes effect without new data.
            ctrl?.gcContract.RefreshData();
        }

        private void ContractListChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            SetIndexColumnVisible();
        }

        private void SetIndexColumnVisible()
        {
            // A null or single-item list hides the column. Two or more items show it.
            gcIndex.Visible = ContractList is not null && ContractList.Count > 1;
        }

        // 데이터 그리드에서 TAB으로 컨트롤 영역을 이동하는 키 이벤트(그리드 관련 이벤트를 재정의 하여 event handler delegate에 기능을 구현)
        private void GcContract_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Other keys pass through untouched. PrevFocus and NextFocus are handed over as they
            // are and are null when nobody subscribed.
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                GridControlCommonFunction.GridControl_PreviewKeyDown(tvContract, e, PrevFocus, NextFocus);
            }
        }

        // IsReadOnly에 따라 셀 배경을 그룹박스 배경색과 같게 
        private void TvContract_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Only the background is replaced. Setting Handled makes the grid use Result instead
            // of its default brush.
            if (e.Property == TextBlock.BackgroundProperty && IsReadOnly)
            {
                e.Result = readOnlyBrush;
                e.Handled = true;
            }
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // Closing the active cell editor first means listeners that add or remove rows see the
            // grid out of edit mode.
            tvContract.HideEditor();

            if (AddRowButtonClick != null)
                AddRowButtonClick(this, e);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            tvContract.HideEditor();

            if (DeleteRowButtonClick != null)
                DeleteRowButtonClick(this, e);
        }

        private void BtnContractList_Click(object sender, RoutedEventArgs e)
        {
            tvContract.HideEditor();

            if (ContractListClick != null)
                ContractListClick(this, e);
        }

        /// <summary>
        /// Unlike the button handlers, this one leaves the editor open. It re-raises the event with
        /// this list control as sender, not the inner control that fired it.
        /// </summary>
        private void ContractEdit_DetailClick(object sender, EventArgs e)
        {
            if (DetailClick != null)
                DetailClick(this, e);
        }
    }
}

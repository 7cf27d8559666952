/*
 * Lays out an address-editing panel in which each address is a tab, with keyboard handling that
 * walks focus through the editors of the current tab. Each editor's KeyDown handler records its
 * neighbours in prevFocusElement and nextFocusElement, then hands off to General_KeyDown, which
 * focuses the neighbour. At either end of the chain it raises PrevFocusEvent or NextFocusEvent, so
 * the host can move focus outside the control. Adding and hiding tabs are cancelled here and
 * passed to the host through TabAddingEvent and TabHidingEvent.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using Jaldevo.App.Controls;
using Jaldevo.App.Helpers;
using Jaldevo.Tramper.Types.Account;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Account
{
    /// <summary>
    /// AddressListControl.xaml 的互動邏輯
    /// </summary>
    public partial class AddressListControl : UserControl
    {
        /// <summary>
        /// Both dependency properties default to null, so AddressList must be set or bound before
        /// any tab is added.
        /// </summary>
        public static readonly DependencyProperty AddressListProperty =
            DependencyProperty.Register("AddressList", typeof(ObservableCollection<AddressInfo>), typeof(AddressListControl), new PropertyMetadata(null));
        public ObservableCollection<AddressInfo> AddressList
        {
            get => (ObservableCollection<AddressInfo>)GetValue(AddressListProperty);
            set => SetValue(AddressListProperty, value);
        }

        public static readonly DependencyProperty FocusedAddressProperty =
            DependencyProperty.Register("FocusedAddress", typeof(AddressInfo), typeof(AddressListControl), new PropertyMetadata(null));
        public AddressInfo FocusedAddress
        {
            get => (AddressInfo)GetValue(FocusedAddressProperty);
            set => SetValue(FocusedAddressProperty, value);
        }

        /// <summary>
        /// Shared per-keystroke state, rewritten by every editor KeyDown handler just before
        /// General_KeyDown reads it; a null value marks the edge of the control.
        /// </summary>
        private UIElement prevFocusElement;
        private UIElement nextFocusElement;

        /// <summary>
        /// FirstUIElement and LastUIElement let a host focus into this control from outside,
        /// matching the two ends of the internal chain.
        /// </summary>
        public UIElement FirstUIElement => ceCountry;

        public UIElement LastUIElement => teDetail;

        /// <summary>
        /// Tab頁籤新增事件
        /// </summary>
        public event EventHandler TabAddingEvent;

        /// <summary>
        /// Tab頁籤隱藏事件
        /// </summary>
        public event EventHandler TabHidingEvent;

        /// <summary>
        /// 將焦點移至往前元件
        /// </summary>
        public event EventHandler PrevFocusEvent;

        /// <summary>
        /// 將焦點移至往後元件
        /// </summary>
        public event EventHandler NextFocusEvent;

        public AddressListControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tab頁籤新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TcAddress_TabAdding(object sender, TabControlTabAddingEventArgs e)
        {
            // The tab control takes focus first, so the editor that had focus loses it before the
            // list changes.
            tcAddress.Focus();
            // Cancelling stops the tab control from inserting a tab of its own, leaving any new
            // entry to TabAddingEvent subscribers.
            e.Cancel = true;
            TabAddingEvent?.Invoke(sender, e);
            // The last entry is focused after the subscribers run, so an entry they append becomes
            // the focused address. Last() throws if AddressList is null or empty at this point.
            FocusedAddress = AddressList.Last();
        }

        /// <summary>
        /// Tab頁籤隱藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TcAddress_TabHiding(object sender, TabControlTabHidingEventArgs e)
        {
            // Like adding, hiding is cancelled, so removing the entry is left to TabHidingEvent
            // subscribers.
            e.Cancel = true;
            TabHidingEvent?.Invoke(sender, e);
        }

        /// <summary>
        /// Tab頁籤標題文字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BeTabHeader_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // A header whose text is null, empty or whitespace shows a fixed label instead of
            // blank text.
            if ((e.Value as string).IsNullOrEmptyOrWhiteSpace())
            {
                e.DisplayText = "主要訂購人";
                e.Handled = true;
            }
        }

        /// <summary>
        /// 快速鍵事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void General_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Tab:
                    // Only Shift alone counts as backward, since the comparison is exact. For
                    // example, Ctrl+Shift+Tab falls through to FocusNext.
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                    {
                        // 將焦點移至往前元件
                        FocusPrev(sender, e);
                        return;
                    }
                    // 將焦點移至往後元件
                    FocusNext(sender, e);
                    break;

                // Enter moves forward whatever modifiers are held.
                case Key.Enter:
                    // 將焦點移至往後元件
                    FocusNext(sender, e);
                    break;
            }
        }

        /// <summary>
        /// 將焦點移至往前元件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FocusPrev(object sender, KeyEventArgs e)
        {
            // The key is marked handled before any branch, so WPF's own Tab navigation never runs,
            // even when no previous element exists.
            e.Handled = true; // 處理按鍵事件

            // For example, Shift+Tab in ceCountry finds prevFocusElement null and raises
            // PrevFocusEvent instead.
            if (prevFocusElement != null)
            {
                // 得到焦點
                prevFocusElement.Focus();
                return;
            }

            // 將焦點移至往前元件
            PrevFocusEvent?.Invoke(sender, e);
        }

        /// <summary>
        /// 將焦點移至往後元件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FocusNext(object sender, KeyEventArgs e)
        {
            e.Handled = true; // 處理按鍵事件

            // For example, Tab or Enter in teDetail finds nextFocusElement null and raises
            // NextFocusEvent, handing focus to the host.
            if (nextFocusElement != null)
            {
                // 得到焦點
                nextFocusElement.Focus();
                return;
            }

            // 將焦點移至往後元件
            NextFocusEvent?.Invoke(sender, e);
        }

        /// <summary>
        /// Tab文字快速鍵事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BeTabHeader_KeyDown(object sender, KeyEventArgs e)
        {
            // The tab header starts the chain: moving back leaves the control, and moving forward
            // goes to ceCountry.
            prevFocusElement = null;
            nextFocusElement = ceCountry;
            General_KeyDown(sender, e);
        }

        /// <summary>
        /// ceCountry 按鍵事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CeCountry_KeyDown(object sender, KeyEventArgs e)
        {
            // ceCountry also has no previous element, so Shift+Tab from it skips the header and
            // leaves the control.
            prevFocusElement = null;
            nextFocusElement = teProvince;
            General_KeyDown(sender, e);
        }

        /// <summary>
        /// teProvince 按鍵事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TeProvince_KeyDown(object sender, KeyEventArgs e)
        {
            prevFocusElement = ceCountry;
            nextFocusElement = tePostCode;
            General_KeyDown(sender, e);
        }

        /// <summary>
        /// tePostCode 按鍵事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TePostCode_KeyDown(object sender, KeyEventArgs e)
        {
            prevFocusElement = teProvince;
            nextFocusElement = teCity;
            General_KeyDown(sender, e);
        }

        /// <summary>
        /// teCity 按鍵事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TeCity_KeyDown(object sender, KeyEventArgs e)
        {
            prevFocusElement = tePostCode;
            nextFocusElement = teDetail;
            General_KeyDown(sender, e);
        }

        /// <summary>
        /// teDetail 按鍵事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TeDetail_KeyDown(object sender, KeyEventArgs e)
        {
            prevFocusElement = teCity;
            nextFocusElement = null;
            General_KeyDown(sender, e);
        }

        /// <summary>
        /// This selects the first tab but does not move keyboard focus. It assumes at least one tab
        /// exists.
        /// </summary>
        public void FocusFirstAddress()
        {
            tcAddress.SelectedIndex = 0;
        }
    }
}

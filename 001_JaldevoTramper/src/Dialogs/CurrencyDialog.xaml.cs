/*
 * Edits a CurrencyInfo that serves as the window's DataContext, and the CurrencyInfo property
 * reads it back after the dialog closes. In read-only mode the inputs are locked, OK and Clear are
 * hidden and Cancel becomes a close button. OK sets DialogResult to true, while Cancel and Esc set
 * it to false.
 */
using System;
using System.Windows;

using DevExpress.Xpf.Editors;
using System.Windows.Input;
using Jaldevo.App.Windows;
using DevExpress.Xpf.Core.Native;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Dialogs
{
  /// <summary>
  /// 通貨情報ダイアログ
  /// </summary>
  public partial class CurrencyDialog : BaseWindow
  {
    /// <summary>
    /// 通貨情報
    /// </summary>
    public CurrencyInfo CurrencyInfo
    {
      get { return (CurrencyInfo)this.DataContext; }
    }

    /// <summary>
    /// 初期化
    /// </summary>
    /// <param name="currencyInfo">通貨情報</param>
    /// <param name="windowPosition">ウィンドウ位置</param>
    /// <param name="isReadOnly">読み取り専用</param>
    public CurrencyDialog(CurrencyInfo currencyInfo,WindowPosition windowPosition, bool isReadOnly = false)
    {
      // Set before InitializeComponent so the editors bind to this object as soon as they are
      // created.
      this.DataContext = currencyInfo;

      InitializeComponent();
      windowPosition.SetPosition(this);

      if(isReadOnly)
      {
        teLocalCurrencyName.IsReadOnly = true;
        seExchangeRate.IsReadOnly = true;
        seLocalExchangeRate.IsReadOnly = true;
        BtnOk.Visibility = Visibility.Collapsed;
        BtnClear.Visibility = Visibility.Collapsed;
        this.BtnCancel.Content = ResReader.Instance.Tramper_CloseButton;
      }
    }

    /// <summary>
    /// ウィンドウ表示時処理
    /// </summary>
    /// <param name="sender">送信元</param>
    /// <param name="e">イベント</param>
    private void BaseWindow_Loaded(object sender, RoutedEventArgs e)
    {
      // The name box's IsReadOnly, set in the constructor, tells which mode the dialog is in.
      if (teLocalCurrencyName.IsReadOnly)
      {
        BtnCancel.Focus();
      }
      else
      {
        teLocalCurrencyName.Focus();
      }
    }
    /// <summary>
    /// 画面内フォーカス移動
    /// </summary>
    /// <param name="sender">送信元</param>
    /// <param name="e">イベント</param>
    private void StackPanel_PreviewKeyDown(object sender, KeyEventArgs e)
    {
      if (e.Key == Key.Enter)
      {
        UIElement element = Keyboard.FocusedElement as UIElement;
        if (element != null) element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        // Enter moves focus to the next control, and marking it handled keeps the KeyDown that
        // follows from seeing it.
        e.Handled = true;
      }
    }

    /// <summary>
    /// 為替レート入力処理
    /// </summary>
    private void SeExchangeRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
      // Changes are ignored while the editor is disabled. Otherwise the value is stored as
      // entered, null included.
      if (!seExchangeRate.IsEnabled) return;
      ((CurrencyInfo)DataContext).ExchangeRate = (double?)e.NewValue;
    }

    /// <summary>
    /// 現地通貨為替レート入力処理
    /// </summary>
    private void SeLocalExchangeRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
      if (!seLocalExchangeRate.IsEnabled) return;
      double? localExchangeRate = (double?)e.NewValue;
      ((CurrencyInfo)DataContext).LocalExchangeRate = localExchangeRate > Double.Epsilon ? 1.0 / localExchangeRate : localExchangeRate;
    }

    /// <summary>
    /// OKボタンクリック
    /// </summary>
    /// <param name="sender">送信元</param>
    /// <param name="e">イベント</param>
    private void BtnOk_Click(object sender, RoutedEventArgs e)
    {
      this.DialogResult = true;
    }

    /// <summary>
    /// Cancelボタンクリック
    /// </summary>
    /// <param name="sender">送信元</param>
    /// <param name="e">イベント</param>
    private void BtnCancel_Click(object sender, RoutedEventArgs e)
    {
      this.DialogResult = false;
    }

    /// <summary>
    /// Escキーを押したときにウィンドウを閉じる。
    /// </summary>
    private void BaseWindow_PreviewKeyDown(object sender, KeyEventArgs e)
    {
      if (e.Key == Key.Escape)
      {
        this.DialogResult = false;
      }
    }

    private void BtnClear_Click(object sender, RoutedEventArgs e)
    {
      // This replaces the bound object instead of resetting it, so the editors rebind to empty
      // values. CurrencyInfo then returns the new instance, not the one passed to the constructor.
      this.DataContext = new CurrencyInfo();
    }
  }
}

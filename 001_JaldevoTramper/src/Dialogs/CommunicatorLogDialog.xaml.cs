/*
 * Shows a grid of communication log entries and previews their request and response payloads. The
 * window is its own DataContext, so the grid binds to Logs. OnPostService appends entries and the
 * Clear button empties the list. Making a row with a UUID current refits the columns; a row
 * without one clears both preview boxes. The show buttons fill a preview box and open the full
 * bytes from a temp file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using System.Text;
using System.Diagnostics;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Core;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Dialogs
{
  /// <summary>
  /// TCPIP送受信履歴ログダイアログ
  /// </summary>
  public partial class CommunicatorLogDialog : BaseWindow
  {
    /// <summary>シリアライズと表示に使用する受信したバイトデータの最大サイズ</summary>
    private const int MaxVisibleBytes = 2048;
    private const string WebSocketKey = "Web Socket Data Received";

    /// <summary>
    /// 初期化
    /// </summary>
    public CommunicatorLogDialog()
    {
      // Logs exists before DataContext is set below, so the first binding pass against this window
      // already sees the collection.
      Logs = new BindingListData<CommunicatorLogInfo>();
      InitializeComponent();
      this.DataContext = this;
    }

    /// <summary>
    /// 送受信履歴
    /// </summary>
    public BindingListData<CommunicatorLogInfo> Logs { get; set; }

    /// <summary>
    /// Keyダウン
    /// </summary>
    /// <param name="sender">送信元</param>
    /// <param name="e">イベント</param>
    private void WCommunicatorLog_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.Key == Key.Escape) this.Close();
    }

    /// <summary>
    /// 送受信ログ追加
    /// </summary>
    /// <param name="args">通信パラメータ</param>
    private void OnPostService(object sender, PostServiceEventArgs args)
    {
      // Invoke runs the add on the window's dispatcher thread and the caller waits until it is
      // done, so the bound list is only changed on that thread.
      this.Dispatcher.Invoke(() => Logs.AddLog(args));
    }

    /// <summary>
    /// クリアボタンクリック
    /// </summary>
    /// <param name="sender">送信元</param>
    /// <param name="e">イベント</param>
    private void BtnClear_Click(object sender, RoutedEventArgs e)
    {
      Logs.Clear();
    }

    /// <summary>
    /// グリッド行の表示ルール追加
    /// </summary>
    /// <param name="sender">送信元</param>
    /// <param name="e">イベント</param>
    private void GvLog_CustomCellAppearance(object sender, DevExpress.Xpf.Grid.CustomCellAppearanceEventArgs e)
    {
      // 背景色以外は対象外
      if (e.Property != System.Windows.Documents.TextElement.BackgroundProperty) return;

      // 選択状態は対象外
      if (e.RowSelectionState == DevExpress.Xpf.Grid.SelectionState.Selected) return;

      // エラーのある行
      if (!string.IsNullOrEmpty(gLog.GetCellValue(e.RowHandle, gcError) as string))
      {
        // This rule runs before the method check and returns, so a row with an error stays
        // LightBlue even when its method is "dataset".
        e.Result = System.Windows.Media.Brushes.LightBlue;
        e.Handled = true;
        return;
      }

      // メソッドによって行色を設定
      if (gLog.GetCellValue(e.RowHandle, gcMethod) as string == "dataset")
      {
        e.Result = System.Windows.Media.Brushes.LightGreen;
        e.Handled = true;
      }
    }

    private void WCommunicatorLog_Closed(object sender, EventArgs e)
    {
      GC.Collect();
    }

    private void WCommunicatorLog_Loaded(object sender, RoutedEventArgs e)
    {
      tbRequest.Clear();
      tbResponse.Clear();
    }

    private void GLog_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
    {
      CommunicatorLogInfo log = e.NewItem as CommunicatorLogInfo;
      // True when no row is current, the row is not a CommunicatorLogInfo, or its UUID is null.
      if (log?.UUID == null)
      {
        tbRequest.Clear();
        tbResponse.Clear();
        return;
      }

      // 選択行の内容に合わせて列幅を調整する
      gvLog.BestFitColumns();
    }

    /// <summary>
    /// Decodes the bytes as UTF-8 for the preview boxes. Null gives an empty string, and up to 2048
    /// bytes are decoded whole. For 5000 bytes the result is a "...[5000 payload bytes
    /// truncated]..." line followed by the first 2048 bytes decoded. A multi-byte character cut at
    /// the limit decodes as a replacement character.
    /// </summary>
    internal static string GetPayloadPreview(byte[] data)
    {
      if (data == null) return "";
      if (data.Length <= MaxVisibleBytes) return Encoding.UTF8.GetString(data);

      byte[] visibleData = data.Take(MaxVisibleBytes).ToArray();
      return $"...[{data.Length} payload bytes truncated]...\n" +
             Encoding.UTF8.GetString(visibleData);
    }

    //---------------------------- クリップボードコピー
    private void GLog_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      // Runs for any grid property change. Only a change of the focused cell value copies the
      // selected row's error text to the clipboard, and a row without an error leaves the
      // clipboard as it was.
      if (e.PropertyName == "FocusedCellValue")
      {
        if (gLog.SelectedItem is CommunicatorLogInfo log && !string.IsNullOrEmpty(log.Error))
        {
          Clipboard.SetText(log.Error);
        }
      }
    }

    private void BtnShow_Click(object sender, RoutedEventArgs e)
    {
      CommunicatorLogInfo r = gvLog.FocusedRow as CommunicatorLogInfo;
      // A temp path with a .txt extension is chosen before the row is checked. The payload bytes are
      // then written to it and handed to the shell to open.
      string path = Path.Combine(Path.GetTempPath(), Path.ChangeExtension(Path.GetRandomFileName(), ".txt"));

      // One handler serves both show buttons: the request button uses RequestBytes and the other
      // uses ResponseBytes. A missing row or payload only clears the matching box.
      if (sender == BtnShowRequest)
      {
        if (r?.RequestBytes == null)
        {
          tbRequest.Clear();
          return;
        }

        tbRequest.Text = GetPayloadPreview(r.RequestBytes);
        File.WriteAllBytes(path, r.RequestBytes);
        Process.Start(path);
      }
      else
      {
        if (r?.ResponseBytes == null)
        {
          tbResponse.Clear();
          return;
        }

        tbResponse.Text = GetPayloadPreview(r.ResponseBytes);
        File.WriteAllBytes(path, r.ResponseBytes);
        Process.Start(path);
      }
    }
  }
}

using Jaldevo.App;
using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Vessel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows.Vessel
{
	/// <summary>
	/// Window - 船舶データインポートウインドウ。
	/// </summary>
	/// <seealso cref="Jaldevo.App.Windows.BaseWindow" />
	public partial class ImportVesselWindow
	{

		#region -- Property

		/// <summary>
		/// デフォルトフォルダパス取得。
		/// </summary>
		private string DefaultFolderPath => System.IO.Path.Combine(AppVersion.Instance.ConfigurationDirectoryPath, DataConst.ImportConfigDirectoryName);

		/// <summary>
		/// 失敗フォルダパス取得。
		/// </summary>
		private string FailedFolderPath => System.IO.Path.Combine(AppVersion.Instance.ConfigurationDirectoryPath, DataConst.ImportVesselFailedDirectoryName);

		/// <summary>
		/// ViewModel取得。
		/// </summary>
		private ImportVesselVM ViewModel => (ImportVesselVM)DataContext;

		#endregion

		#region -- Constructor

		/// <summary>
		/// ViewModel、ViewAction設定コンストラクタ。
		/// </summary>
		/// <param name="windowPosition">Window表示位置</param>
		/// <param name="importMode">インポートモード</param>
		protected ImportVesselWindow(WindowPosition windowPosition, ImportMode importMode)
		{
			InitializeComponent();
			// The handler is attached before any import can start, so the first duplicate already
			// reaches the user prompt.
			ViewModel.VesselDuplicated += ViewModel_VesselDuplicated;
			this.importMode = importMode;
			SetWindowPosition(windowPosition);
			// The view model receives the same failed folder path that is later checked and opened
			// in Explorer.
			ViewModel.FailedFolderPath = FailedFolderPath;
		}

		/// <summary>
		/// フォルダ、表示位置指定コンストラクタ
		/// </summary>
		/// <param name="windowPosition">Window表示位置</param>
		/// <param name="folder">フォルダ</param>
		/// <param name="isEmptyFolder">フォルダが空かどうか</param>
		/// <param name="importMode">インポートモード</param>
		public ImportVesselWindow(WindowPosition windowPosition, Folder folder, Boolean isEmptyFolder, ImportMode importMode) : this(windowPosition, importMode)
		{
			ViewModel.Folder = folder;
			ViewModel.IsEmptyFolder = isEmptyFolder;
		}

		/// <summary>
		/// 船舶データ指定コンストラクタ
		/// </summary>
		/// <param name="windowPosition">Window表示位置</param>
		/// <param name="folder">フォルダ</param>
		/// <param name="isEmptyFolder">フォルダが空かどうか</param>
		/// <param name="vessels">船舶データ</param>
		public ImportVesselWindow(WindowPosition windowPosition, Folder folder, Boolean isEmptyFolder, IEnumerable<VesselData> vessels) : this(windowPosition, folder, isEmptyFolder, ImportMode.Normal)
		{
			// A non-empty list makes the load handler import these vessels and ignore the import
			// mode; an empty list falls back to Normal mode, which imports from a folder.
			this.vessels.AddRange(vessels);
		}

		#endregion

		#region -- Private Method

		/// <summary>
		/// Windowのロード時のイベント。
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">EventArgs</param>
		private async void WImportVessel_Loaded(object sender, RoutedEventArgs e)
		{
			//DialogResultに結果を設定する
			this.DialogResult = null;
			//船舶データのリストからインポートするかどうか
			if (vessels.Count > 0)
			{
				//船舶データからのインポートかどうか
				await ImportFromVessels(vessels);
			}
			else
			{
				//ファイル指定モードかどうか
				if (ImportMode.File == importMode)
				{
					//ファイルからのインポートかどうか
					await ImportFromFiles();
				}
				else
				{
					//フォルダからのインポートかどうか
					await ImportFromFolder();
				}
			}
		}

		/// <summary>
		/// フォルダからのインポートを実行します。
		/// </summary>
		/// <returns><see cref="Task"/>.</returns>
		private async Task ImportFromFolder()
		{
			//フォルダパスを取得する
			String folderPath = GetImportFolderPath();
			//取得ができるかどうか
			if (String.IsNullOrEmpty(folderPath))
			{
				//Dialogの値にキャンセルを設定する
				this.DialogResult = false;
				// No folder chosen means the window closes with a false result and no import runs.
				return;
			}
			//インポート対象ディレクトリを取得する
			ImportVesselDirectory directory = ViewModel.CreateImportDirectory(folderPath);
			//インポート実行する
			await ViewModel.ClickStartAppVersionCommandAsync(directory);
			//Dialogの値に結果を設定する
			this.DialogResult = true;
			//結果表示メソッド
			ShowResultMessage(FailedFolderPath);
		}

		/// <summary>
		/// インポート対象のフォルダパスを取得します。
		/// </summary>
		/// <returns>選択した対象フォルダパス</returns>
		private String GetImportFolderPath()
		{
			// A null from the path prompt is turned into an empty string, so one emptiness check
			// in the caller covers both cases.
			return WPFRepAccessor.Get.LastOpenPath(AppResources.ImportFileDialogTitle, DefaultFolderPath) ?? String.Empty;
		}

		/// <summary>
		/// ファイルからのインポートを実行します。
		/// </summary>
		/// <returns><see cref="Task"/>.</returns>
		private async Task ImportFromFiles()
		{
			//インポート対象ファイル群を取得する
			IEnumerable<String> filePaths = GetImportFilePaths();
			//取得ができるかどうか
			if (filePaths == null)
			{
				//Dialogの値にキャンセルを設定する
				this.DialogResult = false;
				// A null return covers both a cancelled dialog and an empty selection.
				return;
			}
			//インポート実行する
			await ViewModel.ClickStartAppVersionCommandAsync(filePaths);
			//Dialogの値に結果を設定する
			this.DialogResult = true;
			//結果表示メソッド
			ShowResultMessage(FailedFolderPath);
		}

		/// <summary>
		/// インポート対象のファイル群を取得します。
		/// </summary>
		/// <returns>選択したファイルパス群</returns>
		private IEnumerable<String> GetImportFilePaths()
		{
			//ダイアログを表示し、ファイルパスを取得する
			var dialog = AppIo.Get.Dialog.OpenFile();
			dialog.Title = AppResources.ImportFileDialogTitle;
			dialog.Filter = GetFileDialogFilter();
			dialog.Multiselect = true;
			dialog.CheckFileExists = true;
			dialog.InitialDirectory = DefaultFolderPath;
			// The text before the first "*." is dropped, so for example "*.abc" gives the default
			// extension "abc".
			dialog.DefaultExt = FileConst.ExtensionFilter.Split(new String[] { "*." }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();
			//ファイル指定の下のボタンを操作なしの状態に設定する
			this.DialogResult = null;

			//ダイアログ - 結果 = OK。
			if (dialog.ShowDialog(this) == true)
			{
				//ファイル名取得
				if (dialog.FileNames.Count() > 0) return dialog.FileNames;
			}

			//指定されているがない場合
			return null;
		}

		/// <summary>
		/// ファイルダイアログのフィルタを返します。
		/// </summary>
		/// <returns>ファイルダイアログのフィルタ</returns>
		private static String GetFileDialogFilter()
		{
			// The filter is the import extension filter followed by the all-files filter, joined
			// with "|" as the file dialog filter format expects.
			return $"{FileConst.ExtensionFilter}|{AppIo.Get.Dialog.AllFilter}";
		}

		/// <summary>
		/// 船舶データからのインポートを実行します。
		/// </summary>
		/// <returns><see cref="Task"/>.</returns>
		private async Task ImportFromVessels(IEnumerable<VesselData> vessels)
		{
			//インポート実行する
			await ViewModel.ClickStartAppVersionCommandAsync(vessels);
			//Dialogの値に結果を設定する
			this.DialogResult = true;
			//結果表示メソッド
			ShowResultMessage(null);
		}

		/// <summary>
		/// 結果メッセージを表示します。
		/// </summary>
		private void ShowResultMessage(String failedFolderPath)
		{
			//リザルトメッセージ取得
			var message = GetResultMessage();
			//インポート対象の船舶数、または失敗したファイルがある場合
			if (ViewModel.TotalCount > 0 || ViewModel.FailededFileCount > 0)
			{
				// The message is shown when vessels were read or a file failed, so an import in which
				// every file fails still shows its failed-file text; an empty import shows nothing.
				AppIo.Get.Dialog.Message(message);
				//失敗した船舶のファイルフォルダが存在するかどうか
				if (AppIo.Get.Path.ExistsDirectory(failedFolderPath))
				{
					// The existence check uses the parameter, but Explorer always opens the
					// configured failed folder; a null argument from the vessel list import makes
					// the check decide alone whether Explorer opens.
					AppIo.Get.Sys.StartExplorer(FailedFolderPath);
				}
			}
		}

		/// <summary>
		/// リザルトメッセージ取得
		/// </summary>
		/// <returns>リザルトメッセージ取得</returns>
		private String GetResultMessage()
		{
			//初期化
			var totalCount = ViewModel.TotalCount;

			//インポート対象の船舶数がある場合
			if (totalCount > 0)
			{
				// The format arguments are, in order, imported vessels, failed files, failed
				// vessels and the total, and the resource string must use placeholders 0 to 3 in
				// that order.
				var message = string.Format(AppResources.ImportResultSummary, this.ViewModel.ImportedCount, this.ViewModel.FailededFileCount, this.ViewModel.FailedVesselCount, totalCount);
				//中止された場合
				if (this.ViewModel.IsCanceled)
				{
					// A cancelled import swaps the cancel placeholder in the summary for the
					// cancelled text; when the summary has no placeholder, the message stays
					// unchanged.
					message = message.Replace(AppResources.ImportResultCancelPlaceholder, AppResources.ImportCanceled);
				}
				return message;
			}

			//インポートした船舶数、ファイル数、船舶数
			return this.ViewModel.FailedVesselCount > 0 ? string.Format(AppResources.ImportResultFailedVessel, this.ViewModel.ImportedCount, this.ViewModel.FailededFileCount, this.ViewModel.FailedVesselCount) :
				//インポートした船舶数、ファイル数
				this.ViewModel.FailededFileCount > 0 ? string.Format(AppResources.ImportResultFailedFile, this.ViewModel.ImportedCount, this.ViewModel.FailededFileCount) :
				//インポート完了
				AppResources.ImportResultCompleted;
		}

		/// <summary>
		/// Windowを閉じる時のイベント。
		/// </summary>
		/// <param name="sender">Sender項目</param>
		/// <param name="e">Cancel EventArgs</param>
		private void WImportVessel_Closing(Object sender, CancelEventArgs e)
		{
			//中止中、またはインポート中かどうか
			if (ViewModel.IsAbortDone || ViewModel.IsAbortCancel)
			{
				// While an import or abort is in progress, closing is turned into an abort request
				// and the close is cancelled, so Escape, the cancel button and the title bar all
				// stop a running import instead of closing the window under it.
				ViewModel.ClickAbortStartCommand();
				//イベントをキャンセル
				e.Cancel = true;
			}
		}

		/// <summary>
		/// WindowのKeyDownイベント。
		/// </summary>
		/// <param name="sender">Sender項目</param>
		/// <param name="e">キーイベント引数</param>
		private void WImportVessel_KeyDown(Object sender, KeyEventArgs e)
		{
			//Escapeキーが押されたとき
			if (e.Key == Key.Escape) this.Close();
		}

		/// <summary>
		/// ViewModel - VesselDuplicated:イベント実行する。
		/// </summary>
		/// <param name="sender">ViewModel</param>
		/// <param name="e">イベント</param>
		private void ViewModel_VesselDuplicated(object sender, EventArgs e)
		{
			//重複した船舶の扱いをUserに確認
			var dialog = new DuplicatedVesselDialog(new WindowPosition(this, WindowStartupLocation.CenterOwner), MessageLoadGroupKey.NoSelectedHullHangerVessel,
				ViewModel.DuplicatedVessel, ViewModel.DuplicatedVesselId);
			// The dialog is modal and runs on the UI thread, so the view model's import waits here
			// until the user chooses how to handle the duplicate.
			bool? result = dialog.ShowDialog();
			//OKの場合
			if (result == true)
			{
				ViewModel.DoDuplicatedVesselWindowSelected = dialog.UseSameDuplicationHandlingType;
				ViewModel.DuplicationHandlingType = dialog.SelectedType;
			}
			else
			{
				// Any non-OK result resets both values, so a dismissed dialog never leaves an
				// earlier "apply to all" choice or handling type in effect.
				ViewModel.DoDuplicatedVesselWindowSelected = false;
				ViewModel.DuplicationHandlingType = DuplicationHandlingType.None;
			}
		}

		/// <summary>
		/// ボタン - キャンセル。クリックしたときのイベント実行する。
		/// </summary>
		/// <param name="sender">Sender項目</param>
		/// <param name="e">Route Event Arguments</param>
		private void BtnCancel_Click(object sender, RoutedEventArgs e)
		{
			this.Close();
		}

		#endregion

		#region -- Private Field

		/// <summary>
		/// This list is filled only by the vessel list constructor; it stays empty for folder and
		/// file imports.
		/// </summary>
		private readonly List<VesselData> vessels = new List<VesselData>();
		private readonly ImportMode importMode;

		#endregion

	}
}

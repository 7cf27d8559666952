/*
 * Hosts a laytime editor for either a single voyage sheet or a cargo relet sheet split into HireIn
 * and HireOut tabs, and returns the edited port data to the caller. The two constructors fill one
 * or both laytime controls through InitializeControl, and window size and state are restored from
 * and saved to the current user's registry. Save and OK validate only the tab currently selected;
 * Save writes both view models back and sets IsSaved, while OK only sets DialogResult. Closing
 * checks DialogResult, IsSaved and both view models' IsModified to decide whether to ask before
 * discarding edits. BuildCargoReletPortSection merges both tabs into a clone of the relet sheet's
 * original port section.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using Microsoft.Win32;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Extensions;
using Jaldevo.App.Windows;
using Jaldevo.Seal;
using Jaldevo.Tramper.Controls.Laytime;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Laytime;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// 面板窗口
    /// </summary>
    public partial class LaytimeWindow : BaseWindow
    {
        #region private variable
        /// <summary>
        /// Set only in the constructors. CreateQuantityDialog reads it to choose the hint text
        /// shown in the quantity dialog.
        /// </summary>
        private readonly bool isEnabledOperation = false;
        /// <summary>
        /// Assigned only by the CargoReletSheet constructor. The voyage constructor leaves it null,
        /// so the CargoReletPortSection property only makes sense on windows built from a
        /// CargoReletSheet.
        /// </summary>
        private readonly CargoReletPortSection originalCargoReletPortSection;
        #endregion

        #region public dependency property
        /// <summary>
        /// Registered without metadata, so IsReadOnly defaults to false.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(LaytimeWindow));
        #endregion

        #region private readonly property
        /// <summary>
        /// Main ViewModel
        /// </summary>
        private LaytimeListVM MainViewModel =>
            (LaytimeListVM)lcLaytimeMain.ViewModel;

        /// <summary>
        /// Sub ViewModel
        /// </summary>
        private LaytimeListVM SubViewModel =>
            (LaytimeListVM)lcLaytimeSub.ViewModel;
        #endregion

        #region public property
        /// <summary>
        /// Becomes true after a successful Save. Once it is true, WLaytime_Closing no longer asks
        /// about unsaved changes, even if later edits are made.
        /// </summary>
        public bool IsSaved { get; private set; } = false;

        /// <summary>
        /// Always read from the main tab's view model, which is the only tab the voyage constructor
        /// fills.
        /// </summary>
        public VoyagePortSection VoyagePortSection =>
                        MainViewModel.VoyageSheet.PortSection;

        /// <summary>
        /// Rebuilt on every read, so each access returns a new clone that reflects the current
        /// state of both tabs.
        /// </summary>
        public CargoReletPortSection CargoReletPortSection =>
            BuildCargoReletPortSection();

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }
        #endregion

        #region constructor
        /// <summary>
        /// Laytime logのコンストラクタ(Voyageから起動)
        /// </summary>
        public LaytimeWindow(string voyageNumber, VoyageSheet voyageSheet, int focusedPortIndex,
                             WindowPosition position, PersonalInfo personalInfo = null, OperationWorkbook operationWorkbook = null, bool isFreightSoaMode = false)
        {
            // The wait cursor covers loading the layout and the data. The finally block resets it
            // even if initialization throws.
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                // The operation hint is enabled when a workbook is supplied or when freight SOA
                // mode is on.
                isEnabledOperation = operationWorkbook != null || isFreightSoaMode;
                InitializeComponent();

                // ウィンドウのサイズと位置の設定
                LoadWindowPosition();
                // Runs after LoadWindowPosition, so the size comes from the registry first and the
                // requested position is applied afterwards.
                Jaldevo.App.Windows.WindowExtensions.SetPosition(this, position);

                // 面板初期化
                InitializeControl(voyageNumber, voyageSheet, focusedPortIndex, personalInfo, operationWorkbook, isFreightSoaMode: isFreightSoaMode);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// Laytime logのコンストラクタ(Portalから起動)
        /// </summary>
        /// <param name="voyageNumber">CP/Voyage#</param>
        /// <param name="cargoReletSheet">CargoReletSheetのデータ</param>
        /// <param name="initialCharterPartyType">最初に表示するCharter Party Type</param>
        /// <param name="focusedPortIndex">選択しているPORT</param>
        /// <param name="position">ウィンドウの位置</param>
        /// <param name="personalInfo">PersonalInfoのデータ</param>
        /// <param name="operationWorkbook">OperationWorkbookのデータ</param>
        public LaytimeWindow(string voyageNumber, CargoReletSheet cargoReletSheet, CharterPartyType initialCharterPartyType, int focusedPortIndex,
                             WindowPosition position, PersonalInfo personalInfo = null, OperationWorkbook operationWorkbook = null)
        {
            // Unlike the voyage constructor, freight SOA mode is never enabled here, and no wait
            // cursor is shown.
            isEnabledOperation = operationWorkbook != null;
            InitializeComponent();

            // 初期レイアウト
            tcLaytime.Visibility = Visibility.Visible;

            // 面板初期化
            InitializeControl(voyageNumber, cargoReletSheet.BuildForLaytime(CharterPartyType.HireIn), focusedPortIndex, personalInfo, operationWorkbook, charterPartyType: CharterPartyType.HireIn);
            // The HireOut pass fills the Sub tab. The HireIn pass just above fills the Main tab.
            // Each pass uses the sheet rebuilt for its own charter party type, but both use the
            // same port index.
            InitializeControl(voyageNumber, cargoReletSheet.BuildForLaytime(CharterPartyType.HireOut), focusedPortIndex, personalInfo, operationWorkbook, charterPartyType: CharterPartyType.HireOut);

            // Kept so BuildCargoReletPortSection can clone it and overlay the edited values from
            // both tabs.
            originalCargoReletPortSection = cargoReletSheet.PortSection;

            if (initialCharterPartyType == CharterPartyType.HireOut)
            {
                // Starts the window on the HireOut (Sub) tab. In every other case the first tab
                // stays selected.
                tiSub.IsSelected = true;
            }

            // ウィンドウのサイズと位置の設定
            LoadWindowPosition();
            this.SetPosition(position);
        }
        #endregion

        #region private method
        /// <summary>
        /// 初期化面板
        /// </summary>
        private void InitializeControl(string voyageNumber, VoyageSheet voyageSheet, int focusedPortIndex, PersonalInfo personalInfo, OperationWorkbook operationWorkbook, CharterPartyType? charterPartyType = null, bool isFreightSoaMode = false)
        {
            // HireOut selects the Sub control and view model. HireIn and null, which the voyage
            // constructor passes, both select Main. The view model then receives the voyage
            // number, the sheet and the focused port. Personal info falls back from the argument,
            // to a clone of the sheet's own info, to a clone of the option settings when the
            // sheet's info is empty. focusedPortIndex indexes Ports directly, so it must be in
            // range.
            var laytimeControl = charterPartyType == CharterPartyType.HireOut
                ? lcLaytimeSub
                : lcLaytimeMain;

            var viewModel = charterPartyType == CharterPartyType.HireOut
                ? SubViewModel
                : MainViewModel;

            // CP/Voyage#
            viewModel.SetOwnerVoyageNo(voyageNumber);

            // VoyageSheetのデータを渡す
            viewModel.SetVoyageSheet(voyageSheet);

            // 選択しているPORTを設定する
            viewModel.SelectPort(voyageSheet.PortSection.Ports[focusedPortIndex].Port);

            // Personal Infoのデータを渡す
            viewModel.SetPersonalInfo(personalInfo ?? (PersonalInfo)(voyageSheet.PersonalInfo.IsEmpty ? OptionManager.Instance.Setting.PersonalInfo.Clone() : voyageSheet.PersonalInfo.Clone()));

            // Charter Party Type
            viewModel.SetCharterPartyType(charterPartyType);

            // Freight SOA Mode
            viewModel.SetIsFreightSoaMode(isFreightSoaMode);
            // The control starts in the laytime mode stored on the focused port.
            laytimeControl.Set(operationWorkbook, voyageSheet.PortSection.Ports[focusedPortIndex].Laytime.Mode, isFreightSoaMode);
        }

        /// <summary>
        /// Ctrl+Clearキーが押されても、実行されない
        /// </summary>
        private void WLaytime_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Handled during the preview phase, so Ctrl+Clear never reaches the laytime controls.
            if (e.Key == Key.Clear && Keyboard.Modifiers.HasFlag(ModifierKeys.Control))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 保存ボタンを押したら、ウィンドウを閉じずに、面板の保存処理を行います。
        /// </summary>
        private void BtnSave_Click(object sender, RoutedEventArgs e)
        {
            // バリデーティチェック
            if (Validate() && ValidateGroup())
            {
                // 面板確定
                finalizeDialog?.Invoke();

                // VoyageSheetのデータを渡す
                MainViewModel.SaveToVoyageSheet();
                // Both view models are written back, even though only the selected tab was
                // validated.
                SubViewModel.SaveToVoyageSheet();
                // Marks the window as saved. This lets WLaytime_Closing skip its unsaved-changes
                // prompt.
                IsSaved = true;
            }
        }

        /// <summary>
        /// OKボタンを押したら、Validationチェックして、`Laytime log`ウィンドウを閉じます。
        /// </summary>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult to true closes this modal window. WLaytime_Closing then skips
            // its prompt because DialogResult is true.
            if (Validate() && ValidateGroup())
            {
                // ウィンドウを閉じる
                DialogResult = true;
            }
        }

        /// <summary>
        /// Validationチェック
        /// タブを切り替える時には、面板のValidationチェックを行います。
        /// </summary>
        private void ValidatePreviewKeyDown(object sender, MouseButtonEventArgs e)
        {
            // Cancelling the mouse press keeps the user on the current tab while its laytime is
            // invalid.
            if (!Validate())
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Index 0 validates Main. Any other index validates Sub. The tab that is not selected is
        /// not checked.
        /// </summary>
        private bool Validate()
        {
            // 現在選択しているタブで面板Validationを実行する
            return tcLaytime.SelectedIndex != 0
                ? lcLaytimeSub.Validate(focusedOnFirstError: false)
                : lcLaytimeMain.Validate(focusedOnFirstError: false);
        }

        /// <summary>
        /// Group validation follows the same tab selection rule as Validate.
        /// </summary>
        private bool ValidateGroup()
        {
            // 現在選択しているタブで面板Validationを実行する
            return tcLaytime.SelectedIndex != 0
                ? lcLaytimeSub.ValidateGroup()
                : lcLaytimeMain.ValidateGroup();
        }

        /// <summary>
        /// キャンセルボタンを押したら、`Laytime log`ウィンドウを閉じます。
        /// </summary>
        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            // WLaytime_Closing still runs afterwards, so modified data can trigger a prompt that
            // cancels the close.
            DialogResult = false;
        }

        /// <summary>
        /// Overlays the edited port data from both tabs onto a clone of the original relet port
        /// section. Main supplies the HireIn side and Sub supplies the HireOut side. Ports are
        /// matched with GetByPort.
        /// </summary>
        CargoReletPortSection BuildCargoReletPortSection()
        {
            var mainVoyagePortSection = MainViewModel.VoyageSheet.PortSection;
            var subVoyagePortSection = SubViewModel.VoyageSheet.PortSection;

            // Cloning leaves the section passed to the constructor unchanged.
            var cargoReletPortSection = (CargoReletPortSection)originalCargoReletPortSection.Clone();

            foreach (var port in cargoReletPortSection.Ports)
            {
                var mainPort = mainVoyagePortSection.Ports.GetByPort(port.Port);
                var subPort = subVoyagePortSection.Ports.GetByPort(port.Port);

                // HireIn receives six fields. Its notice, commencement, completion, demurrage and
                // despatch values stay as they were in the clone.
                port.HireIn.Laytime = mainPort.Laytime;
                port.HireIn.AlongsideVessel = mainPort.AlongsideVessel;
                port.HireIn.Winter = mainPort.Winter;
                port.HireIn.SeaEntering = mainPort.SeaEntering;
                port.HireIn.SeaDeparture = mainPort.SeaDeparture;
                port.HireIn.ExtraPumping = mainPort.ExtraPumping;

                // HireOut additionally takes the notice, commencement, completion, demurrage and
                // despatch values from the Sub tab.
                port.HireOut.Laytime = subPort.Laytime;
                port.HireOut.AlongsideVessel = subPort.AlongsideVessel;
                port.HireOut.Winter = subPort.Winter;
                port.HireOut.SeaEntering = subPort.SeaEntering;
                port.HireOut.SeaDeparture = subPort.SeaDeparture;
                port.HireOut.ExtraPumping = subPort.ExtraPumping;
                port.HireOut.NoticeTendered = subPort.NoticeTendered;
                port.HireOut.Commenced = subPort.Commenced;
                port.HireOut.Completed = subPort.Completed;
                port.HireOut.Demurrage = subPort.Demurrage;
                port.HireOut.Despatch = subPort.Despatch;
            }

            // Each group list is cleared before refilling so the clone's old groups are not kept.
            // Main's Head/SubFront groups map to HeadFront/SubFront, and Sub's Head/SubFront
            // groups map to HeadBack/SubBack.
            cargoReletPortSection.HeadFront.Clear();
            foreach (var laytimeGroup in mainVoyagePortSection.HeadFront)
            {
                cargoReletPortSection.HeadFront.Add(laytimeGroup);
            }

            cargoReletPortSection.SubFront.Clear();
            foreach (var laytimeGroup in mainVoyagePortSection.SubFront)
            {
                cargoReletPortSection.SubFront.Add(laytimeGroup);
            }

            cargoReletPortSection.HeadBack.Clear();
            // Sub's HeadFront is stored in HeadBack, because the Sub tab's sheet keeps its own
            // groups in its Front lists.
            foreach (var laytimeGroup in subVoyagePortSection.HeadFront)
            {
                cargoReletPortSection.HeadBack.Add(laytimeGroup);
            }

            cargoReletPortSection.SubBack.Clear();
            foreach (var laytimeGroup in subVoyagePortSection.SubFront)
            {
                cargoReletPortSection.SubBack.Add(laytimeGroup);
            }

            return cargoReletPortSection;
        }

        /// <summary>
        ///  Controlで最後のChangeされたのか判断して、OkボタンをForcus
        /// </summary>
        private void LcLaytime_LastEditFocusChange(object sender, EventArgs e)
        {
            // Moves focus to OK once the control reports its last editable field has changed.
            btnOk.SafeSetIsFocused();
        }

        /// <summary>
        /// CopyボタンをクリックしたらMain画面にコピーします。
        /// </summary>
        private void LcLaytimeMain_CopyButtonClick(object sender, EventArgs e)
        {
            // The Main tab's copy button fills Main (the target) from Sub (the source).
            Copy(MainViewModel, SubViewModel);
        }

        /// <summary>
        /// CopyボタンをクリックしたらSub画面にコピーします。
        /// </summary>
        private void LcLaytimeSub_CopyButtonClick(object sender, EventArgs e)
        {
            // Mirror case: the Sub tab's copy button fills Sub from Main.
            Copy(SubViewModel, MainViewModel);
        }

        private void Copy(LaytimeListVM targetVM, LaytimeListVM sourceVM)
        {
            // Declining this confirmation copies nothing.
            if (this.ShowConfirmMessage("Are you overwrite {0} Laytime by copy ?", sourceVM.CharterPartyType.ToString()))
            {
                // コピーを行う前にアラートを出す
                if (!CanCopyLaytime())
                {
                    // When the source has no created date for the relevant mode, the copy runs
                    // with false and no second question is asked.
                    targetVM.Copy(sourceVM, false);
                    return;
                }

                // Yes copies with true and No copies with false. Cancel, or any other answer,
                // leaves the target unchanged.
                var result = CustomAskDialog.Show(
                    string.Format("If Laytime already exits，confirm if this is right before react it to on Revised.\r\nSave same Laytime to {0}?", sourceVM.CharterPartyType.ToString()),
                    this,
                    MessageDialogType.Question,
                    "Yes|No|Cancel");

                if (result == "Yes")
                {
                    targetVM.Copy(sourceVM, true);
                }
                else if (result == "No")
                {
                    targetVM.Copy(sourceVM, false);
                }
            }

            // Looks up the target tab's selected port in both sheets. Estimation mode on the
            // target port checks the Estimation created date, and any other mode checks Operation.
            // Returns true only when the source's date string is non-empty.
            bool CanCopyLaytime()
            {
                var targetPort = targetVM.VoyageSheet.PortSection.Ports.GetByPort(targetVM.SelectedPort.Port);
                var sourceLaytime = sourceVM.VoyageSheet.PortSection.Ports.GetByPort(targetVM.SelectedPort.Port).Laytime;
                var laytimeMode = targetPort.Laytime.Mode == LaytimeMode.Estimation
                    ? LaytimeMode.Estimation
                    : LaytimeMode.Operation;
                return !string.IsNullOrEmpty(sourceLaytime.GetCreatedDate(laytimeMode));
            }
        }

        /// <summary>
        /// ウィンドウのサイズはスクリーンの大きさの変更したら、ウィンドウの大きさ取得して、スクリーンの大きさの変更します(オーバーしないように)
        /// </summary>
        private void WLaytime_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Limits the window to the primary screen. For example, with a screen height of 1080,
            // a new height of 1070 exceeds 1064 and becomes 1062. The resulting resize event then
            // keeps 1062, because it is under 1064.
            Height = e.NewSize.Height > SystemParameters.PrimaryScreenHeight - 16 ? SystemParameters.PrimaryScreenHeight - 18 : e.NewSize.Height;
            Width = e.NewSize.Width > SystemParameters.PrimaryScreenWidth - 16 ? SystemParameters.PrimaryScreenWidth - 18 : e.NewSize.Width;
        }

        /// <summary>
        /// Laytime log画面を閉じる時の処理
        /// </summary>
        private void WLaytime_Closing(object sender, CancelEventArgs e)
        {
            // The prompt appears only when the window is neither closing via OK nor saved, and at
            // least one tab is modified. Answering No lets the window close and discards the
            // edits.
            if (!(DialogResult == true || IsSaved) && (MainViewModel.IsModified || SubViewModel.IsModified))
            {
                var result = CustomAskDialog.Show(LanguageResources.GetString("LaytimeModified"), this, MessageDialogType.Question, "Yes|No|Cancel");
                if (result == "Yes")
                {
                    // 保存してから閉じる
                    e.Cancel = true;
                    // The close is cancelled and the OK handler is posted to run after Closing
                    // returns. If validation fails there, the window simply stays open.
                    Dispatcher.BeginInvoke(new System.Action(() => BtnOk_Click(this, new RoutedEventArgs())));
                }
                else if (result == "Cancel")
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// ウィンドウを閉じたとき、ウィンドウのサイズと状態を保存します。
        /// </summary>
        private void WLaytime_Closed(object sender, EventArgs e)
        {
            // Saved on Closed, so the registry receives the final size and state whichever path
            // closed the window.
            SaveWindowPosition();
        }

        /// <summary>
        /// Registryから前回表示したサイズと状態を取得して、設定する
        /// </summary>
        private void LoadWindowPosition()
        {
            // CreateSubKey opens the key, or creates it on first use. If no values are stored yet,
            // the window defaults to 1200 by 800.
            var registryPath = Jaldevo.App.TramperExtensions.GetRegistryPath();
            using (var registry = Registry.CurrentUser.CreateSubKey(registryPath))
            {
                Width = registry.GetDouble("LaytimeWindowWidth", 1200, 0, double.MaxValue);
                Height = registry.GetDouble("LaytimeWindowHeight", 800, 0, double.MaxValue);
                WindowState = LoadWindowState(registry, "LaytimeWindowState");
            }

            WindowState LoadWindowState(RegistryKey registryKey, string registryValue)
            {
                // A stored 0 maps to Normal. A saved Minimized state is replaced with Normal so
                // the window never reopens minimized.
                var windowState = (WindowState)registryKey.GetInt32(registryValue, 0);
                return windowState == WindowState.Minimized
                    ? WindowState.Normal
                    : windowState;
            }
        }

        /// <summary>
        /// ウィンドウを閉じたとき、ウィンドウのサイズと状態を保存します。
        /// </summary>
        private void SaveWindowPosition()
        {
            var registryPath = Jaldevo.App.TramperExtensions.GetRegistryPath();
            using (var registry = Registry.CurrentUser.CreateSubKey(registryPath))
            {
                registry.SetDouble("LaytimeWindowWidth", Width);
                registry.SetDouble("LaytimeWindowHeight", Height);
                // The state is stored as its integer enum value, which LoadWindowState casts back.
                registry.SetInt32("LaytimeWindowState", (int)WindowState);
            }
        }

        private void LcLaytimeMain_IsEstimationLumpsumQuantityClick(object sender, EventArgs e)
        {
            // The four lump-sum click handlers route each tab's estimation or operation
            // sub-control to the shared dialog openers.
            OpenLaytimeEstimationQuantity(lcLaytimeMain.ucEstimation);
        }

        private void LcLaytimeSub_IsEstimationLumpsumQuantityClick(object sender, EventArgs e)
        {
            OpenLaytimeEstimationQuantity(lcLaytimeSub.ucEstimation);
        }

        private void LcLaytimeMain_IsOperationLumpsumQuantityClick(object sender, EventArgs e)
        {
            OpenLaytimeOperationQuantity(lcLaytimeMain.ucOperation);
        }

        private void LcLaytimeSub_IsOperationLumpsumQuantityClick(object sender, EventArgs e)
        {
            OpenLaytimeOperationQuantity(lcLaytimeSub.ucOperation);
        }

        /// <summary>
        /// Opens the quantity dialog 20 units below the estimation quantity editor, seeded with the
        /// port's current estimation values. The callback writes the dialog's quantity and lump-sum
        /// rate back through the view model.
        /// </summary>
        private void OpenLaytimeEstimationQuantity(LaytimeEstimationControl control)
        {
            var viewModel = control.GetLaytimeEstimation();
            var estimation = viewModel.Port.Laytime.Estimation;
            var position = this.GetWindowPosition(this.GetElementPosition(control.seQuantity, 0, 20), WindowPositionType.Bottom);

            var dialog = CreateQuantityDialog(
                estimation.EstimationCargoQuantity,
                estimation.CargoLumpsumQuantity,
                estimation.IsCargoLumpsumQuantity,
                position);

            dialog.ShowDialog(() =>
            {
                viewModel.SetCargoLumpsumQuantity(dialog.CargoQuantity, dialog.CargoLumpsumRate);
            });
        }

        private LaytimeCalculatorQuantityDialog CreateQuantityDialog(double cargoQuantity, double lumpsumQuantity, bool isLumpsumQuantity, WindowPosition windowPosition)
        {
            // Chooses the hint text based on whether operation data was supplied when the window
            // was created.
            var title = isEnabledOperation == true
                ? "*1: Instead of calculation cargo qty in Operation Sheet. "
                : "*1: If parameter of WindowHour and Efficiency hour are 0, only input Cargo qty.";
            return new LaytimeCalculatorQuantityDialog(cargoQuantity, lumpsumQuantity, isLumpsumQuantity, title, windowPosition);
        }

        /// <summary>
        /// Same flow as the estimation variant, but it uses the operation cargo's order quantities
        /// and anchors the dialog below gseCargoQuantity.
        /// </summary>
        private void OpenLaytimeOperationQuantity(LaytimeOperationControl control)
        {
            var viewModel = control.GetLaytimeOperation();
            var operation = viewModel.Port.Laytime.Operation;
            var position = this.GetWindowPosition(this.GetElementPosition(control.gseCargoQuantity, 0, 20), WindowPositionType.Bottom);
            var dialog = CreateQuantityDialog(operation.Cargo.EstimationOrder, operation.Cargo.LumpsumOrderQuantity, operation.Cargo.IsLumpsumOrderQuantity, position);

            dialog.ShowDialog(() =>
            {
                // Writes the result back through SetLumpsumOrderQuantity rather than editing the
                // operation model directly.
                viewModel.SetLumpsumOrderQuantity(dialog.CargoQuantity, dialog.CargoLumpsumRate);
            });
        }
        #endregion
    }
}

/*
 * Drives the sign-in window: it reads settings on load, then either starts sign-in at once or
 * moves keyboard focus to the first empty field, and Enter either advances through editors or
 * submits from the password box. OpenPortal marks the view model as authenticating, which blocks
 * closing this window until the portal's Closed event ends authentication. That event then shows a
 * fresh sign-in window, restarts with an automatic re-sign-in, or shuts the application down.
 * Static helpers report open portals, refresh the user once the portal service exists, and find
 * the active window.
 */
namespace Jaldevo.Tramper;
using Controls;
using Dialogs;
using Model;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Navigation;
using DevExpress.Xpf.Editors;
using ViewModel;
using Windows;
using App.Data;
using App.Dialogs;
using App.Models;
using App.Windows;
using Data.Shell;
using Model.MaskedData;
using RoutedEventArgs = System.Windows.RoutedEventArgs;
using Task = System.Threading.Tasks.Task;
using TramperCommon.Networking;

/// <summary>
/// <see href="SignInWindow.xaml"/> 에 대한 상호 작용 논리
/// </summary>
public partial class SignInWindow : BaseWindow
{
	/// <summary>
	/// The cast reads whatever XAML assigned as DataContext and throws if it is not a SignInVM, so
	/// it is only usable after InitializeComponent.
	/// </summary>
	SignInVM m_viewModel => (SignInVM)DataContext;

	/// <summary>
	/// Wrapped = true makes Enter on the last editor cycle focus back to the first one instead of
	/// leaving the form.
	/// </summary>
	private static readonly TraversalRequest s_keyboardFocusTraversalRequest =
 new(FocusNavigationDirection.Next) { Wrapped = true };

	/// <summary>
	/// Both this flag and the view model's IsSignInAuto must be true for the first render to sign
	/// in without user input.
	/// </summary>
	bool m_isAutoSignIn;

	#region Public

	public bool IsCloseRequested { get; set; }

	#endregion Public

	#region Constructor

	public SignInWindow() : this(false) { }
	public SignInWindow(bool isPortalAutoStart)
	{
		InitializeComponent();
		// Runs after InitializeComponent because m_viewModel depends on the DataContext that call
		// sets up.
		m_viewModel.Initialize(isPortalAutoStart);
	}

	#endregion Constructor

	#region Methods

	#region Window, Control Event

	/// <summary>윈도우 로드 시</summary>
	void OnSignInWindow_Loaded(object sender, RoutedEventArgs e)
	{
		m_viewModel.LoadSettingFile();
	}

	/// <summary>윈도우 닫기 전</summary>
	void OnSignInWindow_Closing(object sender, CancelEventArgs e)
	{
		// While IsAuthenticating is true, closing is cancelled, which keeps this window alive
		// while a portal opened by OpenPortal runs.
		e.Cancel = m_viewModel.IsAuthenticating;
	}

	/// <summary>윈도우 열람 완료 후 (첫 번째 표시 후)</summary>
	void OnSignInWindow_ContentRendered(object sender, EventArgs e)
	{
		if (m_isAutoSignIn && m_viewModel.IsSignInAuto)
		{
			SignIn();
			return;
		}

		SetKeyboardFocusToFirstEmpty();
	}

	#endregion Window, Control Event

	#region Control Event

	/// <summary>키 입력 시</summary>
	void OnSignInWindow_KeyDown(object sender, KeyEventArgs e)
	{
		switch (e.Key)
		{
			case Key.Enter:
				// Enter in the password box submits; Enter in any other DevExpress editor only
				// moves to the next focusable control.
				if (e.OriginalSource == pbePassword)
				{
					btnSignIn.Focus();
					SignIn();
				}
				else if (e.OriginalSource is BaseEdit baseEdit)
					baseEdit.MoveFocus(s_keyboardFocusTraversalRequest);
				break;
		}
	}

	/// <summary>윈도우 영역 마우스 버튼 눌렀을 때</summary>
	void OnSignInWindow_MouseDown(object sender, MouseButtonEventArgs e)
	{
		try
		{
			// WPF's DragMove throws InvalidOperationException when the left button is not down,
			// for example on a right-click; that case is logged and ignored.
			DragMove();
		}
		catch (Exception ex)
		{
			Logger.Debug(ex, Loc.exc_sign_in_failed, Loc.common_error);
		}
	}

	/// <summary>로그인 버튼 눌렀을 때</summary>
	void OnSignIn_Click(object sender, RoutedEventArgs e)
	{
		SignIn();
	}

	/// <summary>포탈 프로그램 열기</summary>
	private PortalWindow OpenPortal()
	{
		// Set before opening so Closing stays cancelled for the portal's lifetime; the catch
		// resets it so a failed open does not leave the window unclosable.
		m_viewModel.IsAuthenticating = true;
		try
		{
			var result = PortalWindow.Open(WindowOpenOption.Create(null, WindowStartupLocation.Manual));
			// Removed again in Result_Closed once the portal closes.
			result.Closed += new EventHandler(Result_Closed);

			return result;
		}
		catch
		{
			m_viewModel.IsAuthenticating = false;
			throw;
		}
	}

	/// <summary>남은 사용 기간 안내</summary>
	void NotifyRemainingPeriod()
	{
		TimeSpan remaining = m_viewModel.RemainingPeriod;
		// Example: with RemainingNoticeDays of 7 and 3.8 days left, the notice is shown and the
		// cast below truncates the count to 3.
		if (remaining.TotalDays >= SignInVM.RemainingNoticeDays)
			return;

		int days = (int)remaining.TotalDays;
		DialogFactory.ShowMessageDialog(this, Loc.title_remaining_period,
			string.Format(Loc.msg_remaining_period, days), true);
	}

	/// <summary>세션 해제 확인 후 다시 로그인</summary>
	void ConfirmSessionRelease()
	{
		bool confirmed = string.Equals(
			DialogFactory.ShowAskDialog(Loc.msg_confirm_session_release, this, MessageDialogType.Question, Loc.btn_yes_no),
			Loc.btn_yes);
		if (confirmed is false)
			return;

		Result<int> result = m_viewModel.ReleaseSessions();
		// Any non-empty FailureMessage is treated as failure, and Value is then not shown.
		if (string.IsNullOrEmpty(result.FailureMessage) is false)
		{
			DialogFactory.ShowErrorDialog(this, result.FailureMessage);
			return;
		}

		DialogFactory.ShowFormattedMessage(this, Loc.msg_session_released, result.Value);
		// Queued on the dispatcher so the retry starts after this handler and its message dialog
		// have finished.
		Dispatcher.BeginInvoke(new Action(() => SignIn()));
	}

	/// <summary>파일 서비스 상태 오류 안내</summary>
	private async void OnFlieServiceStateCheck(string errno, string errmsg, bool isError = false)
	{
		// The returned button caption is compared below to pick which link to request and open;
		// any other reply does nothing.
		string promptResult = DialogFactory.ShowCustomDialog(errno, errmsg, this,
			isError ? MessageDialogType.Error : MessageDialogType.Warning,
			isError ? Loc.btn_good2 : Loc.btn_download);

		if (promptResult == Loc.btn_good)
			ExploreService.OpenOnBrowser(await WebUrl.RequestAsync(WebUrl.DownloadLink, Array.Empty<string>()));
		else if (promptResult == Loc.btn_sure)
			ExploreService.OpenOnBrowser(await WebUrl.RequestAsync(WebUrl.SupportLink, Array.Empty<string>()));
	}

	/// <summary>비어 있는 첫 입력란으로 키보드 포커스 이동</summary>
	void SetKeyboardFocusToFirstEmpty()
	{
		if (string.IsNullOrEmpty(m_viewModel.UserID))
		{
			tbUserID.Focus();
			return;
		}

		if (string.IsNullOrEmpty(m_viewModel.Password))
		{
			pbePassword.Focus();
			return;
		}

		btnSignIn.Focus();
	}

	/// <summary>포탈 프로그램 닫은 후</summary>
	private void Result_Closed(object sender, EventArgs e)
	{
		var portal = (PortalWindow)sender;
		// Detaching lets the closed portal drop its reference to this window.
		portal.Closed -= new EventHandler(Result_Closed);
		m_viewModel.EndAuthentication();

		// SignOut shows an empty sign-in window, Restart shows one and signs in again, and every
		// other reason shuts the application down.
		if (portal.ClosedReason == PortalCloseReason.SignOut)
		{
			new SignInWindow().Show();
			return;
		}

		if (portal.ClosedReason != PortalCloseReason.Restart)
		{
			System.Windows.Application.Current.Shutdown();
			return;
		}

		var signInWindow = new SignInWindow();
		signInWindow.Show();

		// These are the old window's credentials; if either is empty, the new window simply waits
		// for input.
		if (string.IsNullOrEmpty(m_viewModel.UserID) || string.IsNullOrEmpty(m_viewModel.Password))
			return;

		// Queued so SignInAgain runs only after the new window has been shown.
		Dispatcher.BeginInvoke(new Action(() => signInWindow.SignInAgain()));
	}

	/// <summary>취소 버튼 눌렀을 때</summary>
	void OnBtnCancel_Click(object sender, RoutedEventArgs e)
	{
		System.Windows.Application.Current.Shutdown();
	}

	/// <summary>회원 가입 버튼 눌렀을 때</summary>
	void OnBtnSignUp_Click(object sender, RoutedEventArgs e)
	{
		ExploreService.OpenOnBrowser(WebUrl.SignUpLink.Uri.ToString());
		e.Handled = true;
	}

	/// <summary>닫기 버튼 눌렀을 때</summary>
	void OnBtnClose_Click(object sender, RoutedEventArgs e)
	{
		System.Windows.Application.Current.Shutdown();
	}

	/// <summary>하이퍼링크 눌렀을 때</summary>
	void OnHyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
	{
		ExploreService.OpenOnBrowser(e.Uri.ToString());
		e.Handled = true;
	}

	/// <summary>네트워크 설정 바로가기 버튼 눌렀을 때</summary>
	void OnHlNetworkSettings_Click(object sender, RoutedEventArgs e)
	{
		ExploreService.OpenSystemSettings(this);
	}

	/// <summary>루트폴더 설정 버튼 눌렀을 때</summary>
	void OnHlRootFolder_Click(object sender, RoutedEventArgs e)
	{
		RootFolderDialog.Create(WindowOpenOption.Create(this, WindowStartupLocation.CenterOwner)).ShowDialog();
	}

	/// <summary>업데이트 버튼 눌렀을 때</summary>
	async void OnHlUpdate_Click(object sender, RoutedEventArgs e)
	{
		await UpdateIfReadyToUseAsync(null);
	}

	/// <summary>열린 포탈 존재 여부</summary>
	internal static bool HasOpenWindows()
	{
		return PortalWindow.OpenedWindows.Count > 0;
	}

	/// <summary>시작 후 세션 준비되면 사용자 정보 갱신</summary>
	internal static async void RunStartupAsync()
	{
		try
		{
			// Polls at WaitInterval until the singleton exists and never times out; because the
			// method is async void, errors are caught here.
			while (PortalService.Instance is null)
				await Task.Delay(PortalService.WaitInterval);

			PortalService.Refresh(SessionService.CurrentUser);
		}
		catch (Exception ex)
		{
			Logger.Debug(ex, Loc.exc_startup_failed, Loc.common_error);
		}
	}

	/// <summary>활성화된 윈도우 찾기</summary>
	internal static Window FindMainWindow()
	{
		// Returns null when none of the application's windows is active.
		return System.Windows.Application.Current.Windows
			.OfType<Window>().FirstOrDefault(m => m.IsActive);
	}

	#endregion Control Event

	#endregion
}

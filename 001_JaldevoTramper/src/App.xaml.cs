/*
 * Startup, shutdown and settings code for the WPF application object. The constructor fixes the
 * mode flags. App_Startup then sets up logging, initializes libraries, publishes startup values
 * through MessageSender, shows the modal sign-in window, wires message events and finally takes
 * the main window from FileDialogPathProvider. ApplySettings and GetIsTramper choose
 * mode-dependent text, theme and version strings by branching on _isVs and _isPartner. Dispatcher
 * exceptions become a crash report dialog through SendReport. CopyLegacySettings and the static
 * registry helpers move values from an older registry key into the current one, converting stored
 * numbers and flags on the way.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using DevExpress.Xpf.Editors;
using Microsoft.Win32;
using Jaldevo.App.Dialogs;
using Jaldevo.Geo.Types;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Windows;


namespace Jaldevo.Tramper;


public partial class App
{
	/// <summary>
	/// The mode flags are readonly and are assigned only in the constructor, so every later branch
	/// on them sees the same values for the life of the App instance.
	/// </summary>
	private readonly bool _isTramper;
	private readonly string _vendor;
	private readonly string _productName;
	private readonly bool _isVs;
	private readonly bool _isPartner;
	private readonly TisMode _tisMode;
	private readonly bool _isPortalMode;
	/// <summary>
	/// The eight options go to StartupStateInitializer in a fixed order, and _option1 being
	/// non-null also becomes a published boolean.
	/// </summary>
	private string _option1;
	private string _option2;
	private string _option3;
	private string _option4;
	private string _option5;
	private string _option6;
	private string _option7;
	private string _option8;

	/// <summary>
	/// Static so it can be read without an App instance; each construction of App overwrites it
	/// from _isTramper.
	/// </summary>
	public static AppType AppTypes { get; private set; }

	public App()
	{
		_productName = ProductNameProvider.Get();
		// Windows Forms Application.CompanyName comes from the entry assembly's company attribute.
		_vendor = System.Windows.Forms.Application.CompanyName;
		_isTramper = true;
		_isVs = false;
		_isPartner = false;
		_tisMode = TisMode.None;
		_isPortalMode = true;
		AppTypes = _isTramper ? AppType.Tramper : AppType.None;
	}

	/// <summary>
	/// The order matters: logging comes first so later steps can write to it. InitializeLib blocks
	/// until its token loaders finish. Because the sign-in window is shown with ShowDialog,
	/// StartOther and the MainWindow assignment run only after that dialog closes.
	/// </summary>
	private void App_Startup(object sender, StartupEventArgs e)
	{
		InitializeLog();
		InitializeLib();
		// The portal reads these under its own names (PortalWindow.BeginLoad, TryInitializeStartArgs):
		// its main page is the server-based one, whose data the store serves.
		AppDomain.CurrentDomain.SetData("StartArgs", e.Args);
		AppDomain.CurrentDomain.SetData("ShowFullScreen_Portal", true);
		// The user's options are read from the local settings before any window uses them.
		_ = Jaldevo.Tramper.ViewModel.UserOptionData.Current;
		// Runs before the sign-in window opens, so the values it publishes are already in place
		// when that window loads.
		ShowAttributes(e.Args);
		StartSignInWindow();
		StartOther();
		// This may be null when no portal window exists; the handlers below that fetch the same
		// window check for null before using it.
		MainWindow = FileDialogPathProvider.Get();
	}

	/// <summary>
	/// Each value is published under a resolved key through MessageSender. ApplySettings is called
	/// with refresh set to false because the view-model refresh at the end of this method covers
	/// it.
	/// </summary>
	private void ShowAttributes(string[] args)
	{
		MessageSender.Send(AppContextProvider.Get(), StringTable2.StringResolver(14397), args);

		ApplySettings(GetIsTramper(), false);

		MessageSender.Send(AppContextProvider.Get(), StringTable2.StringResolver(14896), _isVs);
		MessageSender.Send(AppContextProvider.Get(), StringTable2.StringResolver(14943), _isPartner);
		// The published boolean is true when either metric reading is below its own threshold
		// constant.
		MessageSender.Send(AppContextProvider.Get(), StringTable2.StringResolver(14914), PrimaryMetricReader.Read() < ConstantProvider.ScaledValueProvider(0) || SecondaryMetricReader.Read() < ConstantProvider.ScaledValueProvider(1));
		// The image path is built from three pieces, with the middle piece chosen by _isVs, and it
		// is resolved as a relative URI.
		MessageSender.Send(AppContextProvider.Get(), StringTable2.StringResolver(14978), CreateImage(StringTable2.StringResolver(15036) + (_isVs ? StringTable2.StringResolver(15863) : StringTable2.StringResolver(15701)) + StringTable2.StringResolver(15609), UriKind.Relative));
		MessageSender.Send(AppContextProvider.Get(), StringTable2.StringResolver(15597), _option1 != null);
		// Portal mode maps to Visible, otherwise Collapsed, so bound elements take no layout space
		// when hidden.
		MessageSender.Send(AppContextProvider.Get(), StringTable2.StringResolver(26455), _isPortalMode ? Visibility.Visible : Visibility.Collapsed);
		MessageSender.Send(AppContextProvider.Get(), StringTable2.StringResolver(26621), false);
		MessageSender.Send(AppContextProvider.Get(), StringTable2.StringResolver(26572), _tisMode);

		// The arguments are in the order 3, 1, 5, 7, 4, 2, 6, 8, not field order; this must match
		// the parameter order of Initialize.
		StartupStateInitializer.Initialize(_option3, _option1, _option5, _option7, _option4, _option2, _option6, _option8);
		ViewModelRefresher.Refresh(ViewModelProvider.GetViewModel());
	}

	/// <summary>
	/// Public so callers can switch mode after startup; with the default refresh of true it
	/// refreshes the view model at the end. The two messages below carry isEnabled and its
	/// negation, so exactly one of the pair is true.
	/// </summary>
	public void ApplySettings(bool isEnabled, bool refresh = true)
	{
		ModeTextApplier.Apply(GetModeText());
		MessageSender.Send(AppContextProvider.Get(), StringTable2.StringResolver(46270), !isEnabled);
		MessageSender.Send(AppContextProvider.Get(), StringTable2.StringResolver(46276), isEnabled);

		if (_isVs)
		{
			ThemeApplier.Apply(isEnabled ? StringTable2.StringResolver(46313) : StringTable2.StringResolver(46333));

			AssemblyName assemblyName = AssemblyNameReader.GetName(ResourceKeyProvider.Get());
			int major = VersionMajorReader.Read(AssemblyVersionReader.Read(assemblyName));
			// Worked example: if the assembly major version is 10 and isEnabled is true, the
			// formatted text uses 6; otherwise it uses 10. The minor version is passed unchanged.
			VersionTextApplier.Apply(ArgumentFormatter.Format(StringTable2.StringResolver(46928), isEnabled ? major - 4 : major, VersionMinorReader.Read(AssemblyVersionReader.Read(assemblyName))));

			ModeResourceApplier.Apply(isEnabled ? StringTable2.StringResolver(46649) : StringTable2.StringResolver(46601));
		}
		else if (_isPartner)
		{
			ThemeApplier.Apply(StringTable2.StringResolver(46793));
		}

		if (refresh)
		{
			ViewModelRefresher.Refresh(ViewModelProvider.GetViewModel());
		}

		// Local function that captures isEnabled. Outside _isVs it returns the same text whatever
		// isEnabled is.
		string GetModeText()
		{
			if (!_isVs)
			{
				return StringTable2.StringResolver(84308);
			}

			return isEnabled ? StringTable2.StringResolver(84279) : StringTable2.StringResolver(87626);
		}
	}

	/// <summary>
	/// When _isVs is false, or the process name cannot be read (null), the result falls back to
	/// _isTramper; otherwise it is the result of matching the process name against a resolved text.
	/// </summary>
	private bool GetIsTramper()
	{
		if (!_isVs)
		{
			return _isTramper;
		}

		string processName = ProcessNameReader.Read(this);
		if (processName == null)
		{
			return _isTramper;
		}

		return TextMatcher.Matches(processName, StringTable2.StringResolver(43454));
	}

	/// <summary>
	/// Relative URIs are resolved by WPF against the application's base location when the
	/// BitmapImage loads.
	/// </summary>
	private ImageSource CreateImage(string name, UriKind uriKind = UriKind.Relative)
	{
		return new BitmapImage(new Uri(name, uriKind));
	}

	public static App GetCurrent()
	{
		// The cast throws InvalidCastException if the current application object is not this App
		// type.
		return (App)Current;
	}

	/// <summary>
	/// A log target is added only when the registry flag reads exactly true; null (missing) and
	/// false both skip it. The using block disposes the key after the read.
	/// </summary>
	private void InitializeLog()
	{
		using (var softControlModuleRegistryKey = RegistryKeyOpener.Open(Registry.CurrentUser, RegistryPathProvider.GetPath()))
		{
			bool? isLog = NullableBoolReader.Read(softControlModuleRegistryKey, StringTable2.StringResolver(40571));
			if (isLog == true)
			{
				LogTargetAdder.Add(LogManagerProvider.Get(), AppLogTargetFactory.Create(this));
			}
		}

		// The pieces are concatenated into a single startup log line. The fifth piece uses the
		// first text when PointerSizeReader reports 4, and the second text otherwise.
		string[] parts =
		{
			ProductNameProvider.Get(),
			StringTable2.StringResolver(34088),
			VersionTextProvider.Get(),
			StringTable2.StringResolver(34124),
			PointerSizeReader.Read() == 4 ? StringTable2.StringResolver(34368) : StringTable2.StringResolver(34398),
			StringTable2.StringResolver(34381),
		};

		LogWriter.Write(string.Concat(parts), StringTable2.StringResolver(34383), StringTable2.StringResolver(34433));
	}

	private void InitializeLib()
	{
		// Fire-and-forget: the task is discarded, so startup does not wait for the cache and
		// nothing here observes its exceptions.
		_ = Task.Run(() => TextCacheLoader.Load(""));

		BackgroundRunner.Run(() => StorageResetter.Reset(StorageProvider.Get()));

		StartupFlagSetter.Set(false);

		// The two token loaders run in parallel. WaitAll blocks the UI thread until both finish,
		// and a fault in either is rethrown as an AggregateException out of App_Startup.
		Task[] tasks =
		{
			Task.Run(() => FirstTokenLoader.Load()),
			Task.Run(() => SecondTokenLoader.Load()),
		};
		Task.WaitAll(tasks);

		// Any exception from registration is discarded, so LibraryInitializer.Initialize below
		// runs whether or not registration succeeded.
		try
		{
			LibraryRegistrar.Register(ResourceStrings.ResourceString25, ResourceStrings.ResourceString24, true);
		}
		catch { }

		LibraryInitializer.Initialize(ResourceStrings.ResourceString24);
	}

	/// <summary>
	/// SignInWindowLoaded activates the application once the dialog has loaded; ShowDialog does not
	/// return until the window closes.
	/// </summary>
	private void StartSignInWindow()
	{
		var window = SignInWindowFactory.Create();
		ModalFlagSetter.Set(window, true);
		window.Loaded += SignInWindowLoaded;
		window.ShowDialog();
	}

	/// <summary>
	/// Messages from the current user and errors from the HTTP client are routed to the same
	/// handler, which shows them on the UI thread or logs them from other threads.
	/// </summary>
	private void StartOther()
	{
		MessageReceivedBinder.Bind(CurrentUserProvider.Get(), new EventHandler<string>(DownloadPortalScheduleRead));
		ErrorReceivedBinder.Bind(HttpClientProvider.Get(), new EventHandler<string>(DownloadPortalScheduleRead));
	}

	/// <summary>
	/// Kills each process that ProcessFinder returns for this application's process name. The try
	/// wraps the whole loop, so the first failure stops the remaining kills and is only logged.
	/// </summary>
	private void StopOldPrograms()
	{
		try
		{
			var processes = ProcessFinder.Find(ProcessNameReader.Read(this));

			for (int i = 0; i < processes.Length; ++i)
			{
				ProcessKiller.Kill(processes[i]);
			}
		}
		catch (Exception ex)
		{
			ErrorLogger.Log(ex, StringTable2.StringResolver(65478), StringTable2.StringResolver(65050));
		}
	}

	/// <summary>
	/// Non-VS mode returns a fixed resolved text. VS mode reads a registry value and falls back to
	/// the given default when that value is absent.
	/// </summary>
	private string GetInstallationPath()
	{
		if (!_isVs)
		{
			return StringTable2.StringResolver(65213);
		}

		using var managementRegistryKey = RegistryKeyOpener.Open(Registry.CurrentUser, RegistryPathProvider.GetPath());

		return RegistryStringReader.Read(managementRegistryKey, StringTable2.StringResolver(65080), StringTable2.StringResolver(65165));
	}

	/// <summary>
	/// Runs in this order: shutdown notification, cleanup, a closing log line, then an exit
	/// notification that uses the same resource string that InitializeLib passed to
	/// LibraryInitializer.
	/// </summary>
	private void OnExiting(object sender, ExitEventArgs e)
	{
		ShutdownNotifier.Notify(ShutdownTargetProvider.Get());
		ExitCleaner.Run();
		LogWriter.Write(ProductNameProvider.Get() + StringTable2.StringResolver(65225), StringTable2.StringResolver(65270), StringTable2.StringResolver(61704));
		ExitNotifier.Notify(ResourceStrings.ResourceString24);
	}

	/// <summary>
	/// It does not cancel the session end; it only publishes a flag that other code can read.
	/// </summary>
	private void OnSessionEnding(object sender, SessionEndingCancelEventArgs e)
	{
		MessageSender.Send(AppContextProvider.Get(), StringTable2.StringResolver(61737), true);
	}

	/// <summary>
	/// Any exception from the action is logged and swallowed, so the caller cannot tell whether the
	/// action succeeded.
	/// </summary>
	public static void RunGuarded(Action action)
	{
		try
		{
			action.Invoke();
		}
		catch (Exception ex)
		{
			ExceptionLogger.Log(LoggerProvider.Get(), ex);
		}
	}

	/// <summary>
	/// The finally clause marks the exception handled even when SendReport itself throws; in that
	/// case the new exception still leaves this handler.
	/// </summary>
	private void OnDispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
	{
		try
		{
			SendReport(e.Exception);
		}
		finally
		{
			e.Handled = true;
		}
	}

	/// <summary>
	/// PathTooLongException gets a looked-up resource text; every other exception shows its
	/// formatted message.
	/// </summary>
	private void ShowGridFileLoadException(Exception ex)
	{
		if (ex is PathTooLongException)
		{
			MessageDialogService.Show(ResourceLookup.Lookup(StringTable2.StringResolver(62843)), MainWindow, MessageDialogType.Warning);
			return;
		}

		MessageDialogService.Show(ExceptionMessageFormatter.Format(ex), MainWindow, MessageDialogType.Warning);
	}

	/// <summary>
	/// The close is queued with InvokeAsync, so it runs as later dispatcher work instead of inside
	/// this call.
	/// </summary>
	private void ShowErrorDialog(string message)
	{
		MessageDialogService.Show(message, MainWindow, MessageDialogType.Warning);
		Dispatcher.InvokeAsync(ClosePortalWindow);
	}

	private void ShowPortalInformation(string message)
	{
		MessageDialogService.Show(message, MainWindow, MessageDialogType.Warning);
		Dispatcher.InvokeAsync(() =>
		{
			PortalWindow portalWindow = FileDialogPathProvider.Get();
			if (portalWindow != null)
			{
				PortalWindowCloser.Close(portalWindow);
			}
		});
	}

	/// <summary>
	/// The DispatcherOperation is discarded, so exceptions from the awaited send are not observed
	/// by the caller.
	/// </summary>
	private void ShowErrorAsynchronously(string message)
	{
		_ = Dispatcher.InvokeAsync(async () =>
		{
			PortalWindow portalWindow = FileDialogPathProvider.Get();
			if (portalWindow != null)
			{
				await PortalMessageSender.Send(portalWindow, message, true);
			}
		});
	}

	private Window? GetCurrentActiveWindow()
	{
		// SingleOrDefault returns null when no window is active and throws
		// InvalidOperationException if more than one reports IsActive.
		return Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
	}

	/// <summary>
	/// The dialog is owned by MainWindow. The user label comes from a setting that must be a
	/// boolean true; a missing or non-boolean setting selects the other label.
	/// </summary>
	public void SendReport(Exception ex)
	{
		CrashReportDialog dialog = CrashReportDialogFactory.Create();
		DialogPositionSetter.SetOwner(dialog, MainWindow);

		object setting = SettingsReader.Read(AppContextProvider.Get(), StringTable2.StringResolver(62561));
		var userName = setting is bool enabled && enabled
			? StringTable2.StringResolver(62694)
			: StringTable2.StringResolver(62669);

		// The explicit string cast throws InvalidCastException if the lookup returns a non-string
		// value.
		CrashReportContentSetter.Set(dialog, ex, userName, (string)FormatLookup.Get(ExceptionFormatProvider.Get(ex), StringTable2.StringResolver(63237)));
		dialog.ShowDialog();
	}

	/// <summary>
	/// Writes one text file per exception into a folder under a special folder, then prunes the
	/// folder. Any failure is silently swallowed, possibly after the file is written but before
	/// pruning.
	/// </summary>
	private void SaveCrashLogs(Exception ex, int saveLimit = 30)
	{
		try
		{
			var path = Path.Combine(Environment.GetFolderPath((Environment.SpecialFolder)ConstantProvider.IntConstantProvider(15)), StringTable2.StringResolver(63032), _productName, StringTable2.StringResolver(63009));

			Directory.CreateDirectory(path);

			var now = DateTime.Now;
			// The same timestamp is passed six times so that the format string can take each part
			// of the date and time from its own placeholder.
			var filePath = Path.Combine(path, string.Format(StringTable2.StringResolver(59712), now, now, now, now, now, now));

			var text = string.Concat(new[]
			{
				TypeNameReader.Read(ExceptionTypeReader.Read(ex)),
				StringTable2.StringResolver(59820),
				ExceptionMessageFormatter.Format(ex),
				StringTable2.StringResolver(59817),
				StackTraceReader.Read(ex),
			});

			File.WriteAllText(filePath, text);

			// Files are sorted by name from highest to lowest, and everything after the first
			// saveLimit entries is deleted. Example: with 32 files and the default limit of 30,
			// the two lowest-sorting names are removed.
			foreach (var file in Directory.GetFiles(path).OrderByDescending(x => x).Skip(saveLimit))
			{
				File.Delete(file);
			}
		}
		catch { }
	}

	/// <summary>
	/// Forwards command-line arguments to the open portal window. A failure in forwarding opens the
	/// crash report, and when there is no portal window the arguments are shown in a message box.
	/// </summary>
	private void ShowPortal(IEnumerable<string> args)
	{
		LogWriter.Write(StringTable2.StringResolver(59504) + string.Join(StringTable2.StringResolver(59538), args), StringTable2.StringResolver(56395), StringTable2.StringResolver(56553));

		AppActivator.Activate(this);

		PortalWindow portalWindow = FileDialogPathProvider.Get();
		if (portalWindow != null)
		{
			try
			{
				PortalArgumentsSender.Send(portalWindow, args.ToArray());
			}
			catch (Exception ex)
			{
				SendReport(ex);
			}
		}
		else
		{
			MessageBoxDisplayer.Show(StringTable2.StringResolver(57094) + string.Join(StringTable2.StringResolver(49995), args), StringTable2.StringResolver(56395), StringTable2.StringResolver(56553));
		}
	}

	/// <summary>
	/// Copies settings from a legacy key under the current user into the given key. Missing values
	/// fall back to the defaults passed to each reader, and each of the three optional sections is
	/// copied only when its subkey exists.
	/// </summary>
	private void CopyLegacySettings(RegistryKey tramper)
	{
		using var legacy = SubKeyOpener.Open(Registry.CurrentUser, StringTable2.StringResolver(81282));

		// The stored bytes are decrypted with a derived key and decoded to text; a missing value
		// is read as an empty byte array.
		tramper.SetValue(StringTable2.StringResolver(81363), TextDecoder.Decode(TextEncodingProvider.Get(), ValueDecryptor.Decrypt((byte[])legacy.GetValue(StringTable2.StringResolver(81902), new byte[0]), KeyDeriver.Derive(KeySourceProvider.Get(), StringTable2.StringResolver(81441)))));
		tramper.SetValue(StringTable2.StringResolver(78278), TextDecoder.Decode(TextEncodingProvider.Get(), ValueDecryptor.Decrypt((byte[])legacy.GetValue(StringTable2.StringResolver(78312), new byte[0]), KeyDeriver.Derive(KeySourceProvider.Get(), StringTable2.StringResolver(77628)))));
		CopyFlag(legacy, StringTable2.StringResolver(77392), StringTable2.StringResolver(77434), 1);
		CopyFlag(legacy, StringTable2.StringResolver(77499), StringTable2.StringResolver(77521), 1);
		CopyFlag(legacy, StringTable2.StringResolver(77564), StringTable2.StringResolver(77564), 1);
		// The first value is written with an explicit DWord kind; the others let the registry API
		// pick the kind from the value's .NET type.
		tramper.SetValue(StringTable2.StringResolver(73750), DoubleSettingReader.Read(legacy, StringTable2.StringResolver(73729), ConstantProvider.ScaledValueProvider(2)), RegistryValueKind.DWord);
		tramper.SetValue(StringTable2.StringResolver(73766), DoubleSettingReader.Read(legacy, StringTable2.StringResolver(73771), ConstantProvider.ScaledValueProvider(2)));
		tramper.SetValue(StringTable2.StringResolver(73804), DoubleSettingReader.Read(legacy, StringTable2.StringResolver(73804), ConstantProvider.ScaledValueProvider(3)));
		tramper.SetValue(StringTable2.StringResolver(73882), DoubleSettingReader.Read(legacy, StringTable2.StringResolver(73918), ConstantProvider.ScaledValueProvider(2)));
		tramper.SetValue(StringTable2.StringResolver(74547), DoubleSettingReader.Read(legacy, StringTable2.StringResolver(74538), ConstantProvider.ScaledValueProvider(4)));
		tramper.SetValue(StringTable2.StringResolver(74561), legacy.GetValue(StringTable2.StringResolver(74358), string.Empty));
		tramper.SetValue(StringTable2.StringResolver(72826), RegistryStringReader.Read(legacy, StringTable2.StringResolver(72826), string.Empty));

		if (SubKeyChecker.Exists(legacy, StringTable2.StringResolver(72846)))
		{
			using var section = SubKeyOpener.Open(legacy, StringTable2.StringResolver(72846));

			tramper.SetValue(StringTable2.StringResolver(72877), section.GetValue(StringTable2.StringResolver(72877), string.Empty));
			tramper.SetValue(StringTable2.StringResolver(72896), section.GetValue(StringTable2.StringResolver(72896), string.Empty));
			tramper.SetValue(StringTable2.StringResolver(72952), section.GetValue(StringTable2.StringResolver(72952), string.Empty));
			tramper.SetValue(StringTable2.StringResolver(73546), section.GetValue(StringTable2.StringResolver(73546), string.Empty));
			tramper.SetValue(StringTable2.StringResolver(73596), section.GetValue(StringTable2.StringResolver(73596), string.Empty));
			tramper.SetValue(StringTable2.StringResolver(73573), section.GetValue(StringTable2.StringResolver(73573), string.Empty));
			tramper.SetValue(StringTable2.StringResolver(73661), section.GetValue(StringTable2.StringResolver(73661), string.Empty));
			CopyFlag(section, StringTable2.StringResolver(73638), StringTable2.StringResolver(73638), 1);
			CopyFlag(section, StringTable2.StringResolver(73686), StringTable2.StringResolver(73686), 1);
			CopyFlag(section, StringTable2.StringResolver(73378), StringTable2.StringResolver(73378), 1);
			CopyFlag(section, StringTable2.StringResolver(73460), StringTable2.StringResolver(70328), 1);
			CopyFlag(section, StringTable2.StringResolver(70364), StringTable2.StringResolver(70364), 1);
			CopyFlag(section, StringTable2.StringResolver(70386), StringTable2.StringResolver(70386), 1);
			CopyFlag(section, StringTable2.StringResolver(71435), StringTable2.StringResolver(69577), 1);
			CopyFlag(section, StringTable2.StringResolver(66875), StringTable2.StringResolver(66591), 1);
			CopyFlag(section, StringTable2.StringResolver(98050), StringTable2.StringResolver(98085), 1);
			CopyFlag(section, StringTable2.StringResolver(98141), StringTable2.StringResolver(98170), 1);
			CopyFlag(section, StringTable2.StringResolver(98183), StringTable2.StringResolver(98227), 1);
			// This writes the same value name as the earlier top-level copy, so when this section
			// exists its value replaces that one.
			tramper.SetValue(StringTable2.StringResolver(74547), DoubleSettingReader.Read(section, StringTable2.StringResolver(98284), ConstantProvider.ScaledValueProvider(4)));
			tramper.SetValue(StringTable2.StringResolver(92448), ReadOffsetInt(section));
			tramper.SetValue(StringTable2.StringResolver(92162), ReadDoubleFromBytes(section, StringTable2.StringResolver(92192), ConstantProvider.ScaledValueProvider(5)));
			tramper.SetValue(StringTable2.StringResolver(92238), ReadDoubleFromBytes(section, StringTable2.StringResolver(92268), ConstantProvider.ScaledValueProvider(6)));
			tramper.SetValue(StringTable2.StringResolver(92324), ReadDoubleFromBytes(section, StringTable2.StringResolver(92366), ConstantProvider.ScaledValueProvider(7)));
		}

		if (SubKeyChecker.Exists(legacy, StringTable2.StringResolver(92408)))
		{
			using var section = SubKeyOpener.Open(legacy, StringTable2.StringResolver(92408));

			// This flag is true only when the stored number equals 2, unlike the others in this
			// file, which compare with 1.
			CopyFlag(section, StringTable2.StringResolver(92951), StringTable2.StringResolver(91102), 2);
			CopyFlag(section, StringTable2.StringResolver(91117), StringTable2.StringResolver(90757), 1);
			CopyFlag(section, StringTable2.StringResolver(90763), StringTable2.StringResolver(90811), 1);
			CopyFlag(section, StringTable2.StringResolver(90879), StringTable2.StringResolver(90861), 1);
			tramper.SetValue(StringTable2.StringResolver(91411), ReadCountOrDefault(section));
			CopyFlag(section, StringTable2.StringResolver(91400), StringTable2.StringResolver(91455), 1);
			CopyFlag(section, StringTable2.StringResolver(91483), StringTable2.StringResolver(91456), 1);
			CopyFlag(section, StringTable2.StringResolver(91492), StringTable2.StringResolver(91525), 1);
			tramper.SetValue(StringTable2.StringResolver(91572), ReadScaleFromBytes(section, StringTable2.StringResolver(91572), ConstantProvider.ScaledValueProvider(8)));
			tramper.SetValue(StringTable2.StringResolver(91566), ReadRatioFromBytes(section));
		}

		if (SubKeyChecker.Exists(legacy, StringTable2.StringResolver(91185)))
		{
			using var section = SubKeyOpener.Open(legacy, StringTable2.StringResolver(91185));

			tramper.SetValue(StringTable2.StringResolver(89334), DoubleSettingReader.Read(section, StringTable2.StringResolver(87077), ConstantProvider.ScaledValueProvider(4)));
			tramper.SetValue(StringTable2.StringResolver(87086), DoubleSettingReader.Read(section, StringTable2.StringResolver(87156), ConstantProvider.ScaledValueProvider(9)));
			tramper.SetValue(StringTable2.StringResolver(87184), DoubleSettingReader.Read(section, StringTable2.StringResolver(87226), ConstantProvider.ScaledValueProvider(9)));
		}

		// These two flags are written as true regardless of which sections were found.
		RegistryValueWriter3.Write(tramper, StringTable2.StringResolver(87274), (bool?)true);
		RegistryValueWriter3.Write(tramper, StringTable2.StringResolver(87863), (bool?)true);

		// Local function that writes true only when the source number equals expected; a missing
		// value reads as null, which compares unequal, so it is stored as false.
		void CopyFlag(RegistryKey source, string name, string sourceName, double expected)
		{
			tramper.SetValue(name, NullableDoubleReader.Read(source, sourceName) == expected);
		}
	}

	/// <summary>
	/// Attaches move and leave handlers to the tooltip's target element and stores the tooltip on
	/// it through ToolTipHolder.
	/// </summary>
	private void ToolTip_Opened(object sender, RoutedEventArgs e)
	{
		if (sender is not ToolTip tooltip) return;
		if (tooltip.PlacementTarget is not FrameworkElement element) return;
		element.MouseLeave += ToolTipTarget_MouseLeave;
		ToolTipHolder.Set(element, tooltip);
		element.MouseMove += ToolTipTarget_MouseMove;
	}

	/// <summary>
	/// Removes both handlers and clears the stored tooltip, undoing what ToolTip_Opened added.
	/// </summary>
	private void ToolTipTarget_MouseLeave(object sender, MouseEventArgs e)
	{
		if (sender is not FrameworkElement element) return;
		element.MouseMove -= ToolTipTarget_MouseMove;
		ToolTipHolder.Set(element, null);
		element.MouseLeave -= ToolTipTarget_MouseLeave;
	}

	private void ToolTipTarget_MouseMove(object sender, MouseEventArgs e)
	{
		if (sender is not FrameworkElement element) return;
		// The tooltip to move comes from CellEditorValueResolver, not from the ToolTip_Opened
		// event; if that resolver gives no ToolTip, nothing moves.
		if (CellEditorValueResolver.Resolve(element) is not ToolTip tooltip) return;
		if (sender is not IInputElement inputElement) return;
		MoveToolTip(inputElement, tooltip);
	}

	/// <summary>
	/// Places the tooltip relative to its target at the mouse position plus a constant. Example:
	/// with the mouse at (40, 12), both offsets become those coordinates plus the constant.
	/// </summary>
	private void MoveToolTip(IInputElement mouseElement, ToolTip toolTip)
	{
		toolTip.Placement = PlacementMode.Relative;

		var position = Mouse.GetPosition(mouseElement);
		toolTip.HorizontalOffset = position.X + ConstantProvider.ScaledValueProvider(10);

		position = Mouse.GetPosition(mouseElement);
		toolTip.VerticalOffset = position.Y + ConstantProvider.ScaledValueProvider(10);
	}

	private void TextEdit_Loaded(object sender, RoutedEventArgs e)
	{
		// Configuration is applied only when the event source is a TextEdit; any other source is
		// ignored.
		if (MouseEventSourceReader.Read(e) is not TextEdit edit)
		{
			return;
		}
		TextEditConfigurator.Apply(edit, ConstantProvider.IntConstantProvider(16));
	}

	/// <summary>
	/// Stores the given name as the data of one fixed value in the settings key; it deletes
	/// nothing.
	/// </summary>
	internal static void RemoveRegistrySetting(string name)
	{
		using var registryKey = RegistryKeyOpener.Open(Registry.CurrentUser, RegistryPathProvider.GetPath());
		registryKey.SetValue(StringTable2.StringResolver(87608), name);
	}

	private string GetSettingsFilePath()
	{
		// The path is made of a base folder, the product name, a resolved folder name, and a file
		// name formed from the product name plus a resolved suffix.
		return Path.Combine(BoolFlagProvider.Get(true), _productName, StringTable2.StringResolver(84092), _productName + StringTable2.StringResolver(84122));
	}

	private void SignInWindowLoaded(object sender, RoutedEventArgs e)
	{
		AppActivator.Activate(this);
	}

	/// <summary>
	/// On the UI thread the message is shown in a dialog. From any other thread it is only logged,
	/// because it is not marshalled to the dispatcher.
	/// </summary>
	private void DownloadPortalScheduleRead(object sender, string message)
	{
		if (Dispatcher.Thread == Thread.CurrentThread)
		{
			MessageDialogService.Show(message, MainWindow, MessageDialogType.Information);
			return;
		}

		LogWriter.Write(message, StringTable2.StringResolver(84151), StringTable2.StringResolver(84169));
	}

	/// <summary>
	/// True only for a NullReferenceException whose text contains the first marker and at least one
	/// of the two others.
	/// </summary>
	private static bool IsIgnorableNullReference(Exception error)
	{
		if (error is not NullReferenceException exception)
		{
			return false;
		}

		string text = ExceptionTextReader.Read(exception);
		if (!TextContains.Check(text, StringTable2.StringResolver(84759)))
		{
			return false;
		}

		return TextContains.Check(text, StringTable2.StringResolver(84803)) || TextContains.Check(text, StringTable2.StringResolver(84542));
	}

	private static bool IsIgnorableException(Exception error)
	{
		return error is InvalidPrinterException || error is PathTooLongException;
	}

	private void ClosePortalWindow()
	{
		try
		{
			WindowCloser.Close(MainWindow);
		}
		catch (Exception ex)
		{
			SendReport(ex);
		}
	}

	/// <summary>
	/// Equals compares as objects, so a stored value that is not a string never matches. A match
	/// writes the integer 4, and anything else writes 6.
	/// </summary>
	internal static void SetUpdateFlag(RegistryKey registryKey)
	{
		if (Equals(registryKey.GetValue(StringTable2.StringResolver(84621)), StringTable2.StringResolver(85259)))
		{
			registryKey.SetValue(StringTable2.StringResolver(85287), 4);
			return;
		}

		registryKey.SetValue(StringTable2.StringResolver(85287), 6);
	}

	/// <summary>
	/// A missing value reads as 0 before the cast to MapSkin. The value is rewritten to 6 only when
	/// it is Standard or Night.
	/// </summary>
	internal static void WriteMapSkin(RegistryKey registryKey)
	{
		int? value = NullableIntReader.Read(registryKey, StringTable2.StringResolver(85316));
		var skin = (MapSkin)value.GetValueOrDefault();

		if (skin == MapSkin.Standard || skin == MapSkin.Night)
		{
			registryKey.SetValue(StringTable2.StringResolver(85316), 6);
		}
	}

	/// <summary>
	/// Reads a fixed value name, not a name passed in. A stored int 3 yields 2; a missing or
	/// non-int value yields 0.
	/// </summary>
	internal static int ReadOffsetInt(RegistryKey tramper)
	{
		var value = tramper.GetValue(StringTable2.StringResolver(85344));

		return value is int result ? result - 1 : 0;
	}

	/// <summary>
	/// Converts the bytes from offset 0 to a double and multiplies by a scaling constant. A missing
	/// or non-binary value returns defaultValue unscaled.
	/// </summary>
	internal static double ReadDoubleFromBytes(RegistryKey tramper, string key, double defaultValue)
	{
		var value = tramper.GetValue(key) as byte[];

		return value is not null ? BytesToDoubleConverter.Convert(value, 0) * ConstantProvider.ScaledValueProvider(11) : defaultValue;
	}

	/// <summary>
	/// A stored int 5 yields 4; a missing or non-int value yields a constant from ConstantProvider.
	/// </summary>
	internal static int ReadCountOrDefault(RegistryKey tramper)
	{
		var value = tramper.GetValue(StringTable2.StringResolver(85108));

		return (value is int result) ? result - 1 : ConstantProvider.IntConstantProvider(17);
	}

	/// <summary>
	/// Same conversion as ReadDoubleFromBytes but without scaling.
	/// </summary>
	internal static double ReadScaleFromBytes(RegistryKey tramper, string key, double defaultValue)
	{
		var value = tramper.GetValue(key) as byte[];
		return value is not null ? BytesToDoubleConverter.Convert(value, 0) : defaultValue;
	}

	/// <summary>
	/// Divides the converted double by a constant; a missing or non-binary value returns a separate
	/// constant instead.
	/// </summary>
	internal static double ReadRatioFromBytes(RegistryKey tramper)
	{
		var value = tramper.GetValue(StringTable2.StringResolver(82157)) as byte[];

		return (value is not null) ? (BytesToDoubleConverter.Convert(value, 0) / ConstantProvider.ScaledValueProvider(3)) : ConstantProvider.ScaledValueProvider(2);
	}
}

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows;
using Jaldevo.App.Data;
using Microsoft.Win32;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// The sign-in window's state: what the user typed, the chosen sign-in mode and the links shown.
    /// </summary>
    public class SignInVM : INotifyPropertyChanged
    {
        private const string SignInRefusedMessage = nameof(SignInRefusedMessage);
        private const string LicenseRefusedMessage = nameof(LicenseRefusedMessage);

        private string id;
        private string password;
        private string domain;
        private bool isSaveId;
        private bool isSavePassword;
        private bool isAutoSignIn;
        private bool isSingleSignOnAutoSignIn;
        private bool displaySingleSignOnBtns;
        private bool isPortalMode;

        public event PropertyChangedEventHandler PropertyChanged;

        public string ID { get => id; set => Set(ref id, value); }

        public string Password { get => password; set => Set(ref password, value); }

        public string Domain { get => domain; set => Set(ref domain, value); }

        public bool IsSaveId { get => isSaveId; set => Set(ref isSaveId, value); }

        public bool IsSavePassword { get => isSavePassword; set => Set(ref isSavePassword, value); }

        public bool IsAutoSignIn { get => isAutoSignIn; set => Set(ref isAutoSignIn, value); }

        public bool IsSingleSignOnAutoSignIn { get => isSingleSignOnAutoSignIn; set => Set(ref isSingleSignOnAutoSignIn, value); }

        public bool DisplaySingleSignOnBtns { get => displaySingleSignOnBtns; private set => Set(ref displaySingleSignOnBtns, value); }

        public bool CanAutoSignIn => DisplaySingleSignOnBtns ? IsSingleSignOnAutoSignIn : IsAutoSignIn;

        public Window Window { get; private set; }

        public bool IsReSignInMode { get; private set; }

        public Uri HomepageUrl { get; set; }

        public string HomepageText { get; set; }

        public Uri FindIdUrl { get; set; }

        public string FindIdText { get; set; }

        public Uri FindPasswordUrl { get; set; }

        public string FindPasswordText { get; set; }

        public Uri TermsUrl { get; set; }

        public string TermsText { get; set; }

        public Uri PrivacyUrl { get; set; }

        public string PrivacyText { get; set; }

        public void Initialize(Window window, bool isReSignInMode)
        {
            Window = window;
            IsReSignInMode = isReSignInMode;
        }

        /// <summary>
        /// Takes the ID, the password and the choices the user kept at the last sign-in.
        /// </summary>
        public void WindowLoaded()
        {
            using (var key = Registry.CurrentUser.OpenSubKey(SignInKey))
            {
                if (key == null)
                    return;

                IsSaveId = key.GetValue(nameof(IsSaveId)) is int saveId && saveId != 0;
                IsSavePassword = key.GetValue(nameof(IsSavePassword)) is int savePassword && savePassword != 0;
                IsAutoSignIn = key.GetValue(nameof(IsAutoSignIn)) is int autoSignIn && autoSignIn != 0;
                IsSingleSignOnAutoSignIn = key.GetValue(nameof(IsSingleSignOnAutoSignIn)) is int ssoAutoSignIn && ssoAutoSignIn != 0;
                if (IsSaveId)
                    ID = key.GetValue(nameof(ID)) as string;
                if (IsSavePassword && key.GetValue(nameof(Password)) is byte[] protectedPassword)
                    Password = Encoding.UTF8.GetString(ProtectedData.Unprotect(protectedPassword, null, DataProtectionScope.CurrentUser));
            }
        }

        /// <summary>
        /// The user's registry key of the sign-in choices.
        /// </summary>
        private static string SignInKey => System.IO.Path.Combine(Jaldevo.App.Global.Constants.Registry, "SignIn");

        /// <summary>
        /// Keeps the choices, and the ID and password where the user asked for them (the password
        /// protected for the Windows user).
        /// </summary>
        private void SaveSignInChoices()
        {
            using (var key = Registry.CurrentUser.CreateSubKey(SignInKey))
            {
                key.SetValue(nameof(IsSaveId), IsSaveId ? 1 : 0);
                key.SetValue(nameof(IsSavePassword), IsSavePassword ? 1 : 0);
                key.SetValue(nameof(IsAutoSignIn), IsAutoSignIn ? 1 : 0);
                key.SetValue(nameof(IsSingleSignOnAutoSignIn), IsSingleSignOnAutoSignIn ? 1 : 0);
                key.SetValue(nameof(ID), IsSaveId ? ID ?? string.Empty : string.Empty);
                if (IsSavePassword)
                    key.SetValue(nameof(Password), ProtectedData.Protect(Encoding.UTF8.GetBytes(Password ?? string.Empty), null, DataProtectionScope.CurrentUser), RegistryValueKind.Binary);
                else
                    key.DeleteValue(nameof(Password), false);
            }
        }

        /// <summary>
        /// True while the portal is open, so the sign-in window is not closed under it.
        /// </summary>
        public bool WindowClosing() => isPortalMode;

        /// <summary>
        /// Signs in with the token, or with the ID and password when there is none. The sign-in
        /// server is not rebuilt: its stand-in lets a non-empty ID and password through with no
        /// two-factor verification, and refuses an empty ID or password and every token. On
        /// success the data is the id of the two-factor verification to run, or null when none is
        /// needed.
        /// </summary>
        public Result<string> SignIn(string tokenInfo)
        {
            if (tokenInfo != null || string.IsNullOrEmpty(ID) || string.IsNullOrEmpty(Password))
                return new Result<string>(SignInRefusedMessage);

            SaveSignInChoices();
            return new Result<string>(null, null);
        }

        /// <summary>
        /// The licence server is not rebuilt; its stand-in grants no licence time.
        /// </summary>
        public TimeSpan GetLicenseRemainTime() => TimeSpan.Zero;

        public Result<int> GetCurrentLicenseCount() => new Result<int>(LicenseRefusedMessage);

        public void SetSingleSignOnMode(bool isSingleSignOn) => DisplaySingleSignOnBtns = isSingleSignOn;

        public void SetPortalMode(bool isPortalMode) => this.isPortalMode = isPortalMode;

        public void OnPortalClosed() => isPortalMode = false;

        private void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            if (propertyName == nameof(DisplaySingleSignOnBtns) || propertyName == nameof(IsAutoSignIn) || propertyName == nameof(IsSingleSignOnAutoSignIn))
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CanAutoSignIn)));
            }
        }
    }
}

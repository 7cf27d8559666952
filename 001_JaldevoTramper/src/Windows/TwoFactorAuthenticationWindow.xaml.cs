/*
 * Drives a two-step verification dialog. A row of single-digit text boxes is built at construction
 * to match the view model's code length, and every edit or paste pushes the joined digits to the
 * view model through SetVerificationCode. Keyboard handlers move focus between boxes, and a paste
 * path spreads clipboard digits across them while the isPasting flag silences the per-box change
 * logic. Showing the window calls SendVerificationCode(false), and the resend button calls it with
 * true. Two one-second DispatcherTimers, started through StartResendCooldown and
 * StartCodeExpiration, gate the resend button and count down the code's lifetime; closing the
 * window stops and releases both.
 */
using DevExpress.Xpf.Core;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.Windows.Operation;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Jaldevo.Tramper.Windows
{
    public partial class TwoFactorAuthenticationWindow : BaseWindow
    {
        /// <summary>
        /// Number of seconds the resend button stays disabled after StartResendCooldown; the
        /// countdown shown in its label starts from this value.
        /// </summary>
        private const int ResendCooldownSeconds = 30;
        /// <summary>
        /// Once the remaining lifetime is at or below this many seconds, each tick switches the
        /// status text to the orange warning style.
        /// </summary>
        private const int ExpirationWarningSeconds = 60;

        /// <summary>
        /// Casts DataContext on every access, so DataContext must already hold a
        /// TwoFactorAuthenticationVM when CreateCodeBoxes runs, or the cast throws.
        /// </summary>
        private TwoFactorAuthenticationVM ViewModel => (TwoFactorAuthenticationVM)DataContext;
        /// <summary>
        /// Holds one box per code digit, in reading order; Array.IndexOf lookups in the handlers
        /// rely on this order to move focus.
        /// </summary>
        private TextBox[] codeBoxes;
        /// <summary>
        /// True only while PasteCode rewrites the boxes, so CodeBox_TextChanged skips its focus
        /// jump and view model update for those intermediate changes.
        /// </summary>
        private bool isPasting;
        private DispatcherTimer resendCooldownTimer;
        private int resendCooldownRemaining;
        private DispatcherTimer codeExpirationTimer;
        private int codeExpirationRemaining;
        /// <summary>
        /// Set to true when the lifetime countdown reaches zero, and reset by StartCodeExpiration.
        /// </summary>
        private bool isCodeExpired;

        public TwoFactorAuthenticationWindow(WindowPosition windowPosition, string verificationId = null)
        {
            // InitializeComponent must run first so the container panel and the view model exist
            // before the boxes are built from CodeLength.
            InitializeComponent();

            CreateCodeBoxes();
            ViewModel.SetVerificationId(verificationId);
            InitializeWindow(windowPosition, this);
        }

        private void CreateCodeBoxes()
        {
            var codeBoxStyle = (Style)spCodeBoxContainer.FindResource("CodeBox");

            codeBoxes = new TextBox[ViewModel.CodeLength];

            for (var i = 0; i < codeBoxes.Length; i++)
            {
                var codeBox = new TextBox() { Style = codeBoxStyle };

                // Every box after the first gets a 10-unit left gap, while the first stays flush
                // with the panel edge.
                if (i > 0)
                {
                    codeBox.Margin = new Thickness(10, 0, 0, 0);
                }

                // The context menu carries only a paste entry. It routes through PasteCode, the
                // same path as Ctrl+V, so mouse pasting also spreads the digits across the boxes.
                var pasteMenuItem = new MenuItem() { Header = "Yapıştır" };
                pasteMenuItem.Click += (object s, RoutedEventArgs args) => PasteCode();

                codeBox.PreviewKeyDown += CodeBox_PreviewKeyDown;

                codeBoxes[i] = codeBox;
                codeBox.ContextMenu = new ContextMenu();
                codeBox.ContextMenu.Padding = new Thickness(2);
                codeBox.ContextMenu.Items.Add(pasteMenuItem);
                codeBox.PreviewTextInput += CodeBox_PreviewTextInput;
                codeBox.TextChanged += CodeBox_TextChanged;
                codeBox.GotFocus += CodeBox_GotFocus;

                spCodeBoxContainer.Children.Add(codeBox);
            }
        }

        private void WTwoFactorAuthentication_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void WTwoFactorAuthentication_Shown(object sender, EventArgs e)
        {
            SendVerificationCode(false);
        }

        private void WTwoFactorAuthentication_Closed(object sender, EventArgs e)
        {
            // Both timers are stopped and detached on close so their Tick handlers no longer touch
            // the window's controls.
            StopResendCooldown();
            StopCodeExpiration();
        }

        private void WTwoFactorAuthentication_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the window without verifying.
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }

        private string GetVerificationCode()
        {
            // Joins the box texts in order. Empty boxes add nothing, so a partly filled code is
            // shorter than CodeLength; for example, boxes 1, 2, empty, 4 give "124".
            return string.Concat(codeBoxes.Select(box => box.Text));
        }

        private void CodeBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Cancels any input whose first character is not a digit, so typed letters never reach
            // the box.
            e.Handled = char.IsDigit(e.Text, 0) == false;
        }

        private void CodeBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // During a paste, every Clear and Text assignment raises this event. Returning early
            // avoids a focus jump per box and lets PasteCode update the view model once at the
            // end.
            if (isPasting)
            {
                return;
            }

            // Focus advances only when a box holds exactly one character, and the last box keeps
            // focus. Clearing a box leaves its length at 0, so the view model is updated without
            // moving focus.
            if (sender is TextBox textBox && textBox.Text.Length == 1)
            {
                int currentIndex = Array.IndexOf(codeBoxes, textBox);

                if (currentIndex < codeBoxes.Length - 1)
                {
                    codeBoxes[currentIndex + 1].Focus();
                }
            }

            ViewModel.SetVerificationCode(GetVerificationCode());
        }

        private void CodeBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (!(sender is TextBox textBox))
            {
                return;
            }

            int currentIndex = Array.IndexOf(codeBoxes, textBox);

            switch (e.Key)
            {
                // Ctrl+V is intercepted and marked handled so the TextBox's own paste never
                // inserts the whole clipboard into one box.
                case Key.V:
                    if ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
                    {
                        e.Handled = true;
                        PasteCode();
                    }

                    break;
                case Key.Back:
                    // Backspace in an empty box steps back and clears the previous digit. The key
                    // is marked handled so it is not applied again in the newly focused box; in a
                    // filled box the default deletion runs.
                    if (string.IsNullOrEmpty(textBox.Text) && currentIndex > 0)
                    {
                        codeBoxes[currentIndex - 1].Focus();
                        codeBoxes[currentIndex - 1].Clear();
                        e.Handled = true;
                    }

                    break;

                // Left and Right move between boxes only within bounds; at either end the key
                // falls through to the TextBox.
                case Key.Left:
                    if (currentIndex > 0)
                    {
                        codeBoxes[currentIndex - 1].Focus();
                        e.Handled = true;
                    }

                    break;

                case Key.Right:
                    if (currentIndex < codeBoxes.Length - 1)
                    {
                        codeBoxes[currentIndex + 1].Focus();
                        e.Handled = true;
                    }

                    break;
            }
        }

        private void PasteCode()
        {
            string clipboardText;

            try
            {
                // Clipboard access throws ExternalException when the clipboard can't be opened,
                // and the paste is then dropped silently.
                clipboardText = Clipboard.GetText().Trim();
            }
            catch (ExternalException)
            {
                return;
            }

            // If there is no digit at all, the paste is ignored and the existing box contents stay
            // untouched.
            if (!clipboardText.Any(char.IsDigit))
            {
                return;
            }

            int codeBoxIndex = 0;
            isPasting = true;

            try
            {
                // Clearing every box first means a short paste leaves the trailing boxes empty
                // instead of mixing old and new digits.
                foreach (var codeBox in codeBoxes)
                {
                    codeBox.Clear();
                }

                // Non-digit characters are skipped, and digits fill the boxes in order until every
                // box is used. For example, "12-34 56" with six boxes fills 1, 2, 3, 4, 5, 6 and
                // stops.
                for (int clipboardTextIndex = 0; clipboardTextIndex < clipboardText.Length; clipboardTextIndex++)
                {
                    if (char.IsDigit(clipboardText[clipboardTextIndex]))
                    {
                        codeBoxes[codeBoxIndex].Text = clipboardText[clipboardTextIndex].ToString();
                        codeBoxIndex++;
                    }

                    if (codeBoxIndex >= codeBoxes.Length)
                    {
                        break;
                    }
                }
            }
            finally
            {
                isPasting = false;
            }

            // Focus lands on the last filled box: three digits give codeBoxIndex 3 and focus on
            // index 2, and a full paste is capped at the last box. The digit check above
            // guarantees codeBoxIndex is at least 1, so the index is never negative.
            codeBoxes[Math.Min(codeBoxes.Length - 1, codeBoxIndex - 1)].Focus();
            ViewModel.SetVerificationCode(GetVerificationCode());
        }

        private void CodeBox_GotFocus(object sender, RoutedEventArgs e)
        {
            if (sender is TextBox textBox)
            {
                // Selecting the content on focus lets the next typed digit replace the existing
                // one instead of appending to it.
                textBox.SelectAll();
            }
        }

        private void BtnResendCode_Click(object sender, RoutedEventArgs e)
        {
            SendVerificationCode(true);
        }

        private void UpdateDescription()
        {
            string expirationDuration = GetExpirationDurationText();
            tbDescription.Text = string.Format("{0} adresinize gönderilen iki adımlı doğrulama kodunu aşağıdaki kutucuklara giriniz.", ViewModel.GetVerificationTypeName(), expirationDuration);
        }

        private void StartResendCooldown()
        {
            resendCooldownRemaining = ResendCooldownSeconds;
            SetResendCodeCooldown();

            // The timer is created once and then reused. If it already exists it is stopped and
            // restarted, so a new cooldown begins a fresh one-second interval.
            if (resendCooldownTimer == null)
            {
                resendCooldownTimer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(1) };
                resendCooldownTimer.Tick += ResendCooldownTimer_Tick;
            }
            else
            {
                resendCooldownTimer.Stop();
            }

            resendCooldownTimer.Start();
        }

        private void ResendCooldownTimer_Tick(object sender, EventArgs e)
        {
            // Starting from 30, the label shows 30 at first and counts down to 1; the thirtieth
            // tick re-enables the button.
            resendCooldownRemaining--;

            if (resendCooldownRemaining <= 0)
            {
                SetResendCodeReady();
                resendCooldownTimer.Stop();
                return;
            }

            SetResendCodeCooldown();
        }

        private void StopResendCooldown()
        {
            if (resendCooldownTimer != null)
            {
                resendCooldownTimer.Stop();
                resendCooldownTimer.Tick -= ResendCooldownTimer_Tick;
                // Nulling the reference makes the next StartResendCooldown build a fresh timer.
                resendCooldownTimer = null;
            }
        }

        private void SetResendCodeCooldown()
        {
            btnResendCode.IsEnabled = false;
            btnResendCode.Content = string.Format("Kodu Tekrar Gönder ({0})", resendCooldownRemaining);
        }

        private void SetResendCodeReady()
        {
            btnResendCode.IsEnabled = true;
            btnResendCode.Content = "Kodu Tekrar Gönder";
        }

        private void StartCodeExpiration()
        {
            isCodeExpired = false;
            // VerificationExpiresIn is read as seconds. The first display always uses the counting
            // style, even when the value is 60 or less; the first tick then switches to the
            // warning.
            codeExpirationRemaining = ViewModel.VerificationExpiresIn;
            SetExpirationCounting();

            if (codeExpirationTimer == null)
            {
                codeExpirationTimer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(1) };
                codeExpirationTimer.Tick += CodeExpirationTimer_Tick;
            }
            else
            {
                codeExpirationTimer.Stop();
            }

            codeExpirationTimer.Start();
        }

        private void CodeExpirationTimer_Tick(object sender, EventArgs e)
        {
            codeExpirationRemaining--;

            // At zero the timer stops, the expired flag is set, and the status text turns red and
            // asks for a new code.
            if (codeExpirationRemaining <= 0)
            {
                isCodeExpired = true;
                codeExpirationTimer.Stop();
                SetExpirationExpired();
                return;
            }

            // Starting from 180 seconds, for example, the text keeps the light gray style until
            // the tick that leaves 60, and from then on it is orange.
            if (codeExpirationRemaining <= ExpirationWarningSeconds)
            {
                SetExpirationWarning();
            }
            else
            {
                SetExpirationCounting();
            }
        }

        private void SetExpirationCounting()
        {
            // The TimeSpan is formatted with its default pattern, so 125 seconds shows as
            // 00:02:05.
            TimeSpan remainingTime = TimeSpan.FromSeconds(codeExpirationRemaining);
            tbExpirationTimer.Foreground = (System.Windows.Media.Brush)(new System.Windows.Media.BrushConverter().ConvertFrom("#475569"));
            tbExpirationTimer.FontWeight = FontWeights.Light;
            tbExpirationTimer.Text = string.Format("Kod {0} sonra geçersiz olur.", remainingTime);
        }

        private void SetExpirationWarning()
        {
            TimeSpan remainingTime = TimeSpan.FromSeconds(codeExpirationRemaining);
            tbExpirationTimer.FontWeight = FontWeights.Normal;
            tbExpirationTimer.Foreground = System.Windows.Media.Brushes.Orange;
            tbExpirationTimer.Text = string.Format("Kod {0} sonra geçersiz olacak.", remainingTime);
        }

        private void SetExpirationExpired()
        {
            tbExpirationTimer.Text = "Kodunuzun geçerlilik süresi doldu, lütfen kodu tekrar gönderiniz.";
            tbExpirationTimer.Foreground = System.Windows.Media.Brushes.Red;
            tbExpirationTimer.FontWeight = FontWeights.Normal;
        }

        private void StopCodeExpiration()
        {
            if (codeExpirationTimer != null)
            {
                // As with the resend timer, the handler is detached and the reference nulled so a
                // later start builds a new timer.
                codeExpirationTimer.Tick -= CodeExpirationTimer_Tick;
                codeExpirationTimer.Stop();
                codeExpirationTimer = null;
            }
        }

        private void BtnVerify_Click(object sender, RoutedEventArgs e)
        {
            VerifyCode();
        }

        private bool IsVerificationProcessError(TwoFactorAuthenticationException ex)
        {
            int errorCode = ex.HResult;
            // Any HResult numerically within the inclusive range between VerificationFailed and
            // TooManyAttempts counts as a verification process error; every other code does not.
            return errorCode >= (int)VerificationProcessException.VerificationFailed && errorCode <= (int)VerificationProcessException.TooManyAttempts;
        }

        private void HandleVerificationProcessError(TwoFactorAuthenticationException e)
        {
            // Process errors are shown and the window stays open, unlike unexpected errors, which
            // close it.
            ShowVerificationProcessError(this, e);
        }

        private void HandleUnexpectedError(Exception ex)
        {
            // Unexpected errors are reported with the handler's current phase, and then the dialog
            // closes.
            ShowUnexpectedVerificationProcessError(TwoFactorAuthenticationExceptionHandler.CurrentPhase, ex);
            Close();
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private string GetExpirationDurationText()
        {
            // Splits the lifetime in seconds into minutes and remainder and pluralizes each part:
            // 90 gives "1 minute 30 seconds", 120 gives "2 minutes", and 45 gives "45 seconds".
            int minutes = ViewModel.VerificationExpiresIn / 60;
            int seconds = ViewModel.VerificationExpiresIn % 60;

            if (minutes > 0 && seconds > 0)
            {
                return string.Format("{0} minute{1} {2} second{3}", minutes, minutes > 1 ? "s" : "", seconds, seconds > 1 ? "s" : "");
            }

            if (minutes > 0)
            {
                return string.Format("{0} minute{1}", minutes, minutes > 1 ? "s" : "");
            }

            return string.Format("{0} second{1}", seconds, seconds > 1 ? "s" : "");
        }
    }
}

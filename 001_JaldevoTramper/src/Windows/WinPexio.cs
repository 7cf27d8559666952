using System.Collections.Generic;
using System.Windows;
using Jaldevo.App.Dialogs;
using JaldevoCore.Windows.NoticePopup;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// The program's shared window services: showing windows, messages and notices, and the
    /// properties that windows share.
    /// </summary>
    public static class WinPexio
    {
        /// <summary>
        /// The licence server that grants the operation features is not rebuilt, so operation
        /// promotion is on and those features stay locked.
        /// </summary>
        public static PropertyBag Properties { get; } = new PropertyBag { ["IsOperationPromotion"] = true };

        public static MessageService Message { get; } = new MessageService();

        public static NoticeService Notice { get; } = new NoticeService();

        public static void Show(Window window, WindowStartupLocation startupLocation)
        {
            window.Owner = Application.Current.MainWindow;
            window.WindowStartupLocation = startupLocation;
            window.Show();
        }

        /// <summary>
        /// A property that was never set reads as null.
        /// </summary>
        public class PropertyBag : Dictionary<string, object>
        {
            public new object this[string key]
            {
                get => TryGetValue(key, out var value) ? value : null;
                set => base[key] = value;
            }
        }

        public class MessageService
        {
            public void Alert(string message) => MessageDialogService.Show(message, Application.Current.MainWindow, MessageDialogType.Information);

            public void Error(string message, string title, string kind) => MessageDialogService.Show(message, Application.Current.MainWindow, MessageDialogType.Error);
        }

        public class NoticeService
        {
            /// <summary>
            /// Shows the notice as a message; clicking it runs its action.
            /// </summary>
            public void ShowNotice(NoticeFormParameter parameter)
            {
                var result = System.Windows.MessageBox.Show(parameter.Description, parameter.Caption, MessageBoxButton.OKCancel, MessageBoxImage.Information);
                if (result == MessageBoxResult.OK)
                {
                    parameter.ClickAction?.Invoke();
                }
            }
        }
    }
}

using System;
using System.Diagnostics;
using System.Windows;
using Jaldevo.App.Dialogs;

namespace Jaldevo.Tramper.Windows
{
    public static class Messenger
    {
        public static void ShowException( Exception exception, string caption, string message )
        {
            MessageBox.Show( message + Environment.NewLine + exception.Message, caption, MessageBoxButton.OK, MessageBoxImage.Error );
        }

        /// <summary>
        /// Asks a yes-or-no question; gives <see cref="DialogResources.Button_Yes" /> for yes, else null.
        /// </summary>
        public static string Confirm( string message, Window owner, MessageDialogType type, string caption )
        {
            MessageBoxResult result = MessageBox.Show( owner, message, caption, MessageBoxButton.YesNo, GetImage( type ) );
            return result == MessageBoxResult.Yes ? DialogResources.Button_Yes : null;
        }

        /// <summary>
        /// Shows the message; the buttons ("A|B") are listed under it and the dialog is closed with
        /// OK, so no button is chosen (null).
        /// </summary>
        public static string ShowButtonDialog( string caption, string message, Window owner, MessageDialogType type, string buttons )
        {
            MessageBox.Show( owner, message + Environment.NewLine + Environment.NewLine + buttons.Replace( "|", Environment.NewLine ), caption, MessageBoxButton.OK, GetImage( type ) );
            return null;
        }

        /// <summary>
        /// Opens the system's network (proxy) settings.
        /// </summary>
        public static void ShowNetworkSetting( Window owner )
        {
            Process.Start( new ProcessStartInfo( "ms-settings:network-proxy" ) { UseShellExecute = true } )?.Dispose();
        }

        private static MessageBoxImage GetImage( MessageDialogType type ) => type switch
        {
            MessageDialogType.Information => MessageBoxImage.Information,
            MessageDialogType.Question => MessageBoxImage.Question,
            MessageDialogType.Warning => MessageBoxImage.Warning,
            MessageDialogType.Error => MessageBoxImage.Error,
            _ => MessageBoxImage.None,
        };

        /// <summary>
        /// The channel through which windows hand messages to each other.
        /// </summary>
        public static MessageChannel Default { get; } = new MessageChannel();
    }
}

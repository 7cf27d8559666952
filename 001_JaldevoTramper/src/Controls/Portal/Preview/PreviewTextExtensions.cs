using System;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Portal.Preview
{
    /// <summary>
    /// The texts the previews show: a message key is looked up in the application's resources and
    /// shown as it is when there is no such resource.
    /// </summary>
    public static class PreviewTextExtensions
    {
        public static string Translate(this string key) => ResourceLookup.Lookup(key);

        public static string GetText(this string key) => ResourceLookup.Lookup(key);

        public static string Lang(this string key) => ResourceLookup.Lookup(key);

        public static string GetStringResource(this ResourceDictionary resources, string key) => resources[key] as string ?? ResourceLookup.Lookup(key);

        public static string GetMessage(this Exception exception) => exception.Message;

        public static string GetFriendlyMessage(this Exception exception) => exception.Message;

        /// <summary>
        /// The message of the exception and of each inner exception, one to a line.
        /// </summary>
        public static string GetFullMessage(this Exception exception)
        {
            string message = exception.Message;
            for (var inner = exception.InnerException; inner != null; inner = inner.InnerException)
            {
                message += Environment.NewLine + inner.Message;
            }
            return message;
        }

        /// <summary>
        /// Moves the keyboard focus out of the element.
        /// </summary>
        public static void ClearFocus(this FrameworkElement element)
        {
            if (element.IsKeyboardFocusWithin)
            {
                System.Windows.Input.Keyboard.ClearFocus();
            }
        }

        public static string Format(this Exception exception) => exception.Message;
    }
}

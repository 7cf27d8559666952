/*
 * A XAML markup extension that is also a command. When the extension is evaluated it records the
 * element it is set on. Running the command finds that element's window and then either sets its
 * dialog result or closes it.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// A command for a dialog button: it closes the button's window, setting its dialog result when
    /// <c>setDialogResult</c> is true.
    /// </summary>
    public class DialogButtonsCommand : MarkupExtension, ICommand
    {
        private DependencyObject target;

        public DialogButtonsCommand(DialogButtonAction action, bool setDialogResult, bool dialogResult)
        {
            Action = action;
            SetDialogResult = setDialogResult;
            DialogResult = dialogResult;
        }

        /// <summary>
        /// CanExecute is always true, so no change is raised and handlers are not kept.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public DialogButtonAction Action { get; }

        public bool SetDialogResult { get; }

        public bool DialogResult { get; }

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter)
        {
            Window window = target == null ? null : Window.GetWindow(target);
            if (window == null)
            {
                return;
            }

            if (SetDialogResult)
            {
                // Setting DialogResult closes a window shown with ShowDialog, so no Close call
                // follows.
                window.DialogResult = DialogResult;
            }
            else
            {
                window.Close();
            }
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // When the service provider gives no target object, target stays null and Execute then
            // does nothing.
            target = (serviceProvider?.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget)?.TargetObject as DependencyObject;
            return this;
        }
    }
}

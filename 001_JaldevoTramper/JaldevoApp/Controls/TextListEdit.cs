/*
 * A user control that stacks text boxes, one at the start, and hands the focus on at its edges.
 * Its preview key handler catches Tab on the last box or Shift+Tab on the first and raises an
 * event instead of letting the framework move the focus.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// A list of text editors. Tab past the last editor raises <see cref="NextFocusEvent" />, shift-tab before the first <see cref="PrevFocusEvent" />.
    /// </summary>
    public class TextListEdit : UserControl
    {
        private readonly StackPanel panel = new StackPanel();

        public TextListEdit()
        {
            panel.Children.Add(new TextBox());
            Content = panel;
        }

        public event EventHandler NextFocusEvent;

        public event EventHandler PrevFocusEvent;

        /// <summary>
        /// Index 0 always exists because the constructor adds a box.
        /// </summary>
        public void FocusFirstEdit() => panel.Children[0].Focus();

        public void FocusCurrentEdit()
        {
            // Moves the focus only when no box has it yet.
            if (IsKeyboardFocusWithin == false)
            {
                FocusFirstEdit();
            }
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            if (e.Key != Key.Tab || e.Handled)
            {
                return;
            }

            bool isBack = (Keyboard.Modifiers & ModifierKeys.Shift) != 0;
            // A source that is not a direct child text box gives -1, so Tab moves as usual.
            int index = panel.Children.IndexOf(e.OriginalSource as TextBox);
            if (isBack && index == 0)
            {
                e.Handled = true;
                PrevFocusEvent?.Invoke(this, EventArgs.Empty);
            }
            else if (isBack == false && index == panel.Children.Count - 1)
            {
                e.Handled = true;
                NextFocusEvent?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}

/*
 * Shows a modal WPF prompt with a text box, an optional caption and one checkbox per dictionary
 * entry, and returns the typed text with the checkbox states. ShowCheckBox builds the dialog and
 * fills the checkbox panel, then blocks in ShowDialog while the checkbox handlers record each
 * toggle in checkPrompt. Accepting with OK or Enter in the text box yields that object; any other
 * close yields null.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// Interaction logic for CheckPromptDialog.xaml
    /// </summary>

    public partial class CheckPromptDialog
    {
        public string Text
        {
            get => teText.Text;
            set => teText.Text = value;
        }

        public string Description
        {
            get => lblMessage.Text;
            set => lblMessage.Text = value;
        }

        public int MaxLength
        {
            get => teText.MaxLength;
            set => teText.MaxLength = value;
        }

        /// <summary>
        /// Holds the result for the whole life of the dialog; the checkbox handlers update its
        /// Check map while the window is open.
        /// </summary>
        private CheckPrompt checkPrompt = new CheckPrompt();

        public CheckPromptDialog(Window owner)
        {
            InitializeComponent();

            teText.Focus();

            Owner = owner;
        }

        public static CheckPrompt ShowCheckBox(string title, string description, string checkDescripsion = "", Window owner = null, int? maxLength = null, Dictionary<string, bool> checkDictionary = null)
        {
            var dialog = new CheckPromptDialog(owner)
            {
                Title = title,
                Description = description
            };

            // A null maxLength leaves the text box's own limit in place.
            if (maxLength != null)
                dialog.MaxLength = maxLength.Value;

            dialog.AddCheckDescription(checkDescripsion);

            if (checkDictionary != null)
            {
                foreach (var prompt in checkDictionary)
                {
                    dialog.AddCheckBox(prompt.Key, prompt.Value);
                }

                // The caller's dictionary is assigned, not copied, so each later toggle updates
                // the caller's own entries in place.
                dialog.checkPrompt.Check = checkDictionary;
            }

            var result = dialog.ShowDialog();

            if (result == true)
            {
                // Returns the same object the handlers have been updating, with the final text
                // added.
                dialog.checkPrompt.InputText = dialog.Text;
                return dialog.checkPrompt;
            }
            // Reached on Cancel, Escape or closing the window, because none of these set
            // DialogResult to true.
            return null;
        }

        private void AddCheckDescription(string checkDescription)
        {
            // A null or empty caption adds nothing, so the panel then holds only the checkboxes.
            if (!string.IsNullOrEmpty(checkDescription))
            {
                var container = spCheckBox.Children;

                var check = new TextBlock()
                {
                    Text = checkDescription,
                    VerticalAlignment = VerticalAlignment.Center,
                };

                container.Add(check);
            }
        }

        private void AddCheckBox(string message, bool value)
        {
            var check = new CheckBox()
            {
                Content = message,
                IsChecked = value
            };

            // IsChecked is set in the initializer before either handler is attached, so the
            // starting values raise no events and the map keeps the values it was given.
            check.Unchecked += CheckBox_Unchecked;

            spCheckBox.Children.Add(check);

            check.Checked += CheckBox_Checked;
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {

            if (sender is CheckBox checkBox && checkBox != null)
            {
                // The label text is the map key; for example, checking the box labelled Save sets
                // Check["Save"] to true, adding the key if it is absent.
                var key = checkBox.Content.ToString();
                if (checkPrompt.Check.ContainsKey(key))
                    checkPrompt.Check[key] = true;
                else
                    checkPrompt.Check.Add(key, true);
            }
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {

            if (sender is CheckBox checkBox && checkBox != null)
            {
                var key = checkBox.Content.ToString();
                if (checkPrompt.Check.ContainsKey(key))
                    checkPrompt.Check[key] = false;
                else
                    checkPrompt.Check.Add(key, false);
            }
        }


        private void BaseWindow_KeyDown(object sender, KeyEventArgs e)
        {
            // Closing without setting DialogResult ends ShowDialog without true, so ShowCheckBox
            // returns null.
            if (e.Key == Key.Escape)
                this.Close();
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the modal window and makes ShowDialog return true.
            this.DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void TeText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                this.DialogResult = true;
                // Marks Enter as handled so the key is not processed further once the dialog is
                // accepted.
                e.Handled = true;
            }
        }

    }
}

/*
 * Code-behind for a feedback dialog: Escape closes it, Cancel sets a false result, and Send
 * validates through the view model, may ask the user to confirm, awaits the view model's action,
 * then sets a true result.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Jaldevo.Tramper.ViewModel;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// Interaction logic for Feedback.xaml
    /// </summary>
    public partial class Feedback
    {
        /// <summary>
        /// Casts the DataContext on every access, so it must be a FeedbackVM.
        /// </summary>
        private FeedbackVM ViewModel => (FeedbackVM)DataContext;

        public Feedback(Window owner)
        {
            InitializeComponent();
            Owner = owner;
        }

        private void WFeedback_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Close();
                return;
            }
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        async private void Send_Click(object sender, RoutedEventArgs e)
        {
            var checkResult = ViewModel.CheckInput();
            // -1 blocks sending; -2 lets the user choose to send anyway.
            if (checkResult == -1)
                return;
            if(checkResult == -2)
                if (this.ShowQuestion("信件中有説明不完整，確認要送出這一封信件嗎？") == false)
                    return;
            await ViewModel.DoAction();
            // Set only after the awaited action finishes, so the dialog closes once sending
            // completes.
            DialogResult = true;
        }
    }
}

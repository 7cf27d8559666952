using System;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// A button that asks a question first and raises its click only when the answer is yes.
    /// </summary>
    public class AskButton : Button
    {
        public static readonly DependencyProperty QuestionModeProperty = DependencyProperty.Register(
            nameof(QuestionMode), typeof(QuestionMode), typeof(AskButton), new PropertyMetadata(QuestionMode.YesNo));

        /// <summary>
        /// Raised before the question is asked, so a handler can set it.
        /// </summary>
        public event EventHandler<CustomQuestionEventArgs> CustomQuestion;

        public QuestionMode QuestionMode
        {
            get => (QuestionMode)GetValue(QuestionModeProperty);
            set => SetValue(QuestionModeProperty, value);
        }

        /// <summary>
        /// True when the last click was answered yes or asked nothing.
        /// </summary>
        public bool IsAccepted { get; private set; }

        protected override void OnClick()
        {
            IsAccepted = Ask(this, CustomQuestion);
            if (IsAccepted)
            {
                base.OnClick();
            }
        }

        internal static bool Ask(FrameworkElement button, EventHandler<CustomQuestionEventArgs> customQuestion)
        {
            var args = new CustomQuestionEventArgs();
            customQuestion?.Invoke(button, args);
            if (string.IsNullOrEmpty(args.Question))
            {
                return true;
            }

            Window owner = Window.GetWindow(button);
            MessageBoxResult result = owner == null
                ? System.Windows.MessageBox.Show(args.Question, string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question)
                : System.Windows.MessageBox.Show(owner, args.Question, owner.Title, MessageBoxButton.YesNo, MessageBoxImage.Question);
            return result == MessageBoxResult.Yes;
        }
    }
}

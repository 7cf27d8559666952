using System.ComponentModel;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// Lets a handler set the question that a button asks before it acts; no question means no asking.
    /// </summary>
    public class CustomQuestionEventArgs : HandledEventArgs
    {
        public string Question { get; set; }

        public string Message
        {
            get => Question;
            set => Question = value;
        }

        public string Content
        {
            get => Question;
            set => Question = value;
        }

        public string QuestionText
        {
            get => Question;
            set => Question = value;
        }

        /// <summary>
        /// Whether the question offers Cancel besides Yes and No.
        /// </summary>
        public bool ShowCancel { get; set; }

        public string CustomQuestion
        {
            get => Question;
            set => Question = value;
        }

        /// <summary>
        /// Whether the button's own question is not asked, the handler's being asked instead.
        /// </summary>
        public bool IgnoreOriginalQuestion { get; set; }

        public string QuestMessage
        {
            get => Question;
            set => Question = value;
        }

        /// <summary>
        /// Whether the question is asked at all.
        /// </summary>
        public bool IsQuestionRequired { get; set; }

        public string Owner
        {
            get => Question;
            set => Question = value;
        }

        public bool UseQuestion
        {
            get => IsQuestionRequired;
            set => IsQuestionRequired = value;
        }
    }
}

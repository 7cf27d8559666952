using System.Windows;

namespace Jaldevo.App.Data
{
    /// <summary>
    /// The outcome of a check: valid, or an error message with the data it concerns.
    /// </summary>
    public class Result : IResult
    {
        public static Result Valid { get; } = new Result(null, null);

        public Result(string errorMessage, object data)
        {
            ErrorMessage = errorMessage;
            Data = data;
        }

        public Result()
            : this(null, null)
        {
        }

        public bool IsValid => ErrorMessage == null;

        public bool IsSuccessful => IsValid;

        public string ErrorMessage { get; }

        public object Data { get; }

        public void ShowErrorMessage(Window owner)
        {
            System.Windows.MessageBox.Show(owner, ErrorMessage, owner.Title, MessageBoxButton.OK, MessageBoxImage.Error);
        }

        public bool Success => IsValid;

        public string GetMessage() => ErrorMessage;

        public string Message => ErrorMessage;

        /// <summary>
        /// What the message is filled with: the data the result concerns.
        /// </summary>
        public object[] MessageArgs => Data == null ? new object[0] : new[] { Data };
        public bool IsSuccess => IsValid;

        public static Result Ok => Valid;

        public static Result Error(string errorMessage) => new Result(errorMessage, null);

        public bool IsOk => IsValid;

        public void ShowMessage(Window owner) => ShowErrorMessage(owner);

        public bool HasError() => !IsValid;

        public bool IsFail => !Success;
        public bool NG => !IsValid;

        public bool IsSucceeded => IsValid;

        /// <summary>
        /// A result carries no warning kind: valid results pass.
        /// </summary>
        public bool IsSucceededOrWarning => IsValid;

        public void SendMessage(Window owner) => ShowErrorMessage(owner);
        public bool Successful => IsValid;

        public bool Validated() => IsValid;
    }
}

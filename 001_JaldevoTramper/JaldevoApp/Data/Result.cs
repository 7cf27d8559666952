namespace Jaldevo.App.Data
{
    /// <summary>
    /// The outcome of a call: its data, or the error message that tells why it failed.
    /// </summary>
    public class Result<T>
    {
        private readonly T data;

        public Result(T data)
        {
            this.data = data;
        }

        public Result(string errorMessage)
        {
            ErrorMessage = errorMessage;
        }

        public string ErrorMessage { get; }

        public T GetData() => data;

        public string Message => ErrorMessage;

        public T Data => data;

        public bool IsSuccess => ErrorMessage == null;

        public bool IsSucceeded => IsSuccess;

        public bool IsSucceed => IsSuccess;

        public string GetError() => ErrorMessage;

        public bool IsFailed => !IsSuccess;

        public System.Collections.Generic.IReadOnlyList<string> ErrorMessages => IsSuccess ? new string[0] : new[] { ErrorMessage };
        public string GetMessage() => ErrorMessage;

        public bool Success => IsSuccess;
        public string GetFirstError() => ErrorMessage;

        /// <summary>
        /// The server's code of the error; none when the call succeeded or gave no code.
        /// </summary>
        public int? Code { get; set; }

        public bool IsFail => !IsSuccess;

        public Result(string errorMessage, T data)
        {
            ErrorMessage = errorMessage;
            this.data = data;
        }

        public bool Successful => IsSuccess;

        /// <summary>
        /// The kind of the error; none when the call succeeded.
        /// </summary>
        public int? ErrorCode => Code;

        public string GetErrorMessage() => ErrorMessage;

        /// <summary>
        /// The error as an exception, to show; none when the call succeeded.
        /// </summary>
        public System.Exception Exception => IsSuccess ? null : new System.Exception(ErrorMessage);
    }
}

using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A to-do of an operation: its message and the port it concerns.
    /// </summary>
    public class OperationTodo
    {
        public string Message { get; set; }

        public IPort Port { get; set; }
    }
}

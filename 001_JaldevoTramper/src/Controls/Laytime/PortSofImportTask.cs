using System;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Laytime
{
    /// <summary>
    /// Imports the port's statement of facts into a laytime. The port service that holds the
    /// statements is not rebuilt here, so there is nothing to import: the task ends at once.
    /// </summary>
    public class PortSofImportTask
    {
        public PortSofImportTask(WindowPosition windowPosition, LaytimeOperation laytimeOperation, bool hasItems, OperationWorkbook operationWorkbook)
        {
            WindowPosition = windowPosition;
            LaytimeOperation = laytimeOperation;
            HasItems = hasItems;
            OperationWorkbook = operationWorkbook;
        }

        public WindowPosition WindowPosition { get; }

        public LaytimeOperation LaytimeOperation { get; }

        /// <summary>
        /// Whether the laytime had time table lines before the import.
        /// </summary>
        public bool HasItems { get; }

        public OperationWorkbook OperationWorkbook { get; }

        /// <summary>
        /// Runs the import; <paramref name="imported" /> runs when it has ended.
        /// </summary>
        public void Start(Action imported) => imported?.Invoke();
    }
}

using System;
using System.IO;
using System.Windows;
using Jaldevo.App.Data;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows.Bunker
{
    public partial class VoyageBunkerSimulatorWindow
    {
        /// <summary>
        /// Whether OK also saves the simulation to its file; the opener may turn it off.
        /// </summary>
        public bool IsDefaultFileSave { get; set; } = true;

        /// <summary>
        /// The file the simulation is saved to; null when it has none.
        /// </summary>
        public string SaveFilePath { get; set; }

        /// <summary>
        /// True while the window waits for another window to finish (the vessel manager's).
        /// </summary>
        public bool IsBusy
        {
            get => IsExecuting(this);
            set => SetExecuting(this, value);
        }

        private Window GetWindow() => this;

        private void ShowMessageAsError(Result result) => result.ShowErrorMessage(this);

        private void MessageAsError(string message) => ShowErrorMessage(message);

        /// <summary>
        /// Makes sure the folder of <see cref="SaveFilePath" /> exists; the message tells why it
        /// could not be made, null when it is there.
        /// </summary>
        private string SetSaveFilePath()
        {
            string folder = string.IsNullOrEmpty(SaveFilePath) ? null : Path.GetDirectoryName(SaveFilePath);

            if (string.IsNullOrEmpty(folder))
                return null;

            try
            {
                Directory.CreateDirectory(folder);
                return null;
            }
            catch (Exception exception) when (exception is IOException || exception is UnauthorizedAccessException || exception is ArgumentException || exception is NotSupportedException)
            {
                return exception.Message;
            }
        }

        private void ShowPreview(object report, double zoom) => ShowPrintPreview(report, zoom);
    }
}

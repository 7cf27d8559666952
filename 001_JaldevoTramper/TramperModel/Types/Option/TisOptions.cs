/*
 * Two folder paths with change notification. Both setters go through Set, so a bound view sees
 * each real change exactly once.
 */
using System.ComponentModel;

namespace Jaldevo.Tramper.Types.Option
{
    /// <summary>
    /// The folders where the user's estimation and operation files are kept by default.
    /// </summary>
    public class TisOptions : INotifyPropertyChanged
    {
        private string estimationFolder;
        private string operationFolder;

        public event PropertyChangedEventHandler PropertyChanged;

        public string EstimationFolder { get => estimationFolder; set => Set(ref estimationFolder, value, nameof(EstimationFolder)); }

        public string OperationFolder { get => operationFolder; set => Set(ref operationFolder, value, nameof(OperationFolder)); }

        /// <summary>
        /// Skips an assignment of the same value, so no event is raised for it. String == compares
        /// contents, so a new but equal path string is also skipped.
        /// </summary>
        private void Set(ref string field, string value, string propertyName)
        {
            if (field == value)
                return;

            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

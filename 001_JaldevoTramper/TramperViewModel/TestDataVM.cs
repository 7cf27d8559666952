using System.Threading.Tasks;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// View model of the test-data window. The database the test data goes to is not rebuilt here:
    /// converting and importing change nothing.
    /// </summary>
    public class TestDataVM : ObservableData
    {
        private string sourcePath;
        private bool isLoading;

        public TestData TestData { get; } = new TestData();

        public string SourcePath { get => sourcePath; set => SetField(ref sourcePath, value); }

        public bool IsLoading { get => isLoading; private set => SetField(ref isLoading, value); }

        public bool IsInMassageBoxmode { get; private set; }

        public void Initialize()
        {
        }

        public Task Convert() => Task.CompletedTask;

        public Task StartImport() => Task.CompletedTask;

        public void Cancel() => IsLoading = false;
    }
}

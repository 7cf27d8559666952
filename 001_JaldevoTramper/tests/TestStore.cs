using System;
using System.IO;
using Jaldevo.Tramper.Stubs.TramperServer;
using Xunit;

// The store is one static folder: the tests run one after another, each on a folder of its own.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Jaldevo.Tramper.Tests
{
    /// <summary>
    /// Points the store at a new empty folder for each test, and removes it afterwards.
    /// </summary>
    public abstract class TestStore : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "tramper-tests-" + Guid.NewGuid().ToString("N"));

        protected TestStore()
        {
            ServerStore.DataFolder = folder;
        }

        public void Dispose()
        {
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }
    }
}

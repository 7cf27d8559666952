namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// The test data that the test-data window converts and imports.
    /// </summary>
    public class TestData
    {
        public void Refresh()
        {
        }
    }
}

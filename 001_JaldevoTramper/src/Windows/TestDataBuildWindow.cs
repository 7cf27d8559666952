using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// The debug build's window for building test data.
    /// </summary>
    public class TestDataBuildWindow : BaseWindow
    {
    }
}

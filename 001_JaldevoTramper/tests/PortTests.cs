using Jaldevo.Types;
using Xunit;

namespace Jaldevo.Tramper.Tests
{
    public class PortTests : TestStore
    {
        /// <summary>
        /// The lookup a port editor makes when typed text is entered: a UN/LOCODE (any case), else a
        /// port name, finds the listed port; text the list does not hold finds none (the editor then
        /// refuses it, or keeps it as a custom port where one is allowed).
        /// </summary>
        [Fact]
        public void TypedCodeOrNameFindsTheListedPort()
        {
            Assert.Equal("KRPUS", PortCatalog.Find("krpus").Code);
            Assert.Equal("AUNTL", PortCatalog.Find(" Newcastle ").Code);
            Assert.Null(PortCatalog.Find("Busan Anchorage"));
        }
    }
}

using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Operation
{
    public static class PortNameAppearanceConverter
    {
        /// <summary>
        /// Whether a port can be created in a cell: the cell holds none on a sheet that has a fixture type.
        /// </summary>
        public static bool CanCreatePort(string fixtureType, IPort port) => port == null && !string.IsNullOrEmpty(fixtureType);
    }
}

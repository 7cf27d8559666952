using System.Windows;
using Jaldevo.App.Data;

namespace Jaldevo.Tramper.Windows.TcOut
{
    public static class RdmlDataExtensions
    {
        /// <summary>
        /// Whether there is a route to hand to the distance program.
        /// </summary>
        public static bool IsValid(this RdmlData data, Window owner) => data != null;
    }
}

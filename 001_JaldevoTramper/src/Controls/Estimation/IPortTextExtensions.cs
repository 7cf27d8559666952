using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// A port as the estimation sheets' messages name it.
    /// </summary>
    public static class IPortTextExtensions
    {
        public static string AsString(this IPort port) => port?.Name;

        public static string GetDisplayString(this IPort port) => port?.Name;
    }
}

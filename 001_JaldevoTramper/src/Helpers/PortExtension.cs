/*
 * Extends IPort with a display name built from the current tramper options, passing the full-name
 * and port-code switches of the port view option to the two-argument overload.
 */
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Helpers
{
    public static class PortExtension
    {
        public static string GetDisplayPortName(this IPort port)
        {
            var viewOption = OptionHelper.CreatePortViewOption(TramperOptionProvider.Option);

            return port.GetDisplayPortName(viewOption.ViewFullName, viewOption.ViewPortCode);
        }
    }
}

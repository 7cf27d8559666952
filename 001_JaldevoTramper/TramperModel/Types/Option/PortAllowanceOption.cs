/*
 * Port allowance levels: default, allowed, restricted or prohibited.
 */
namespace Jaldevo.Tramper.Types.Option
{
    public enum PortAllowanceOption
    {
        Default,
        Allowed,
        Restricted,
        Prohibited,
    }
}

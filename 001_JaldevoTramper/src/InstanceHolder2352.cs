using Jaldevo.Tramper.Types.Option;
using Jaldevo.Types;

public static class InstanceHolder2352
{
    /// <summary>
    /// The allowance option the port's chart is drawn with. No port holds an option of its own, so
    /// every port takes the default, which decides from the port's restricted and prohibited marks.
    /// </summary>
    public static PortAllowanceOption GetAllowanceOption(Port port) => PortAllowanceOption.Default;
}

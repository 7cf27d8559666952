using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.TcOut;

public static class HirePortItemAllowanceExtensions
{
    extension(HirePortItem port)
    {
        /// <summary>
        /// The allowance icon option of the port. No port item holds one of its own, so every port
        /// takes Auto, which picks the icon from the port's loading and discharging role.
        /// </summary>
        public PortAllowanceOption AllowanceOption => PortAllowanceOption.Auto;
    }
}

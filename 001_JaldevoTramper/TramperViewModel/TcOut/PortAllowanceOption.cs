/*
 * Names the port allowance choices: automatic, load, discharge or both.
 */
namespace Jaldevo.Tramper.ViewModel.TcOut
{
    public enum PortAllowanceOption
    {
        Auto,
        Load,
        Discharge,
        Both,
    }
}

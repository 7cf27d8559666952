/*
 * Three report output modes, Print, Export and Send, valued 0 to 2.
 */
namespace Jaldevo.Tramper.Types
{
    public enum ReportMode
    {
        Print,
        Export,
        Send,
    }
}

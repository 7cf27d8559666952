/*
 * Trial is the argument key that sign-in reads from AppInfo.Args.
 */
namespace Jaldevo.Tramper.Windows
{
    public static class ProgramParams
    {
        public const string Trial = nameof( Trial );
    }
}

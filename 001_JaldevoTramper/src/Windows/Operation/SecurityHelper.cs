namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Which paid functions a user may use. The sign-in server that grants them is not rebuilt, so
    /// none is granted.
    /// </summary>
    public static class SecurityHelper
    {
        public static bool IsCalcChartAuthed(LoginUser user) => false;
    }
}

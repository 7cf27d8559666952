namespace Jaldevo.Tramper.Controls.Admin
{
    /// <summary>
    /// Stand-in for the program's text resources: holds none of their texts; each returns its own name.
    /// </summary>
    public static class Strings
    {
        public static string Dialog_NoMemberSelected => nameof(Dialog_NoMemberSelected);
        public static string Dialog_CantModifyRequestedMemberInfo => nameof(Dialog_CantModifyRequestedMemberInfo);
    }
}

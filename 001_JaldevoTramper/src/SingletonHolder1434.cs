using DevExpress.Xpf.Editors;

public static class SingletonHolder1434
{
    public static void ApplyText(LookUpEditBase edit, string text)
    {
        edit.DisplayMember = text;
    }
}

using DevExpress.Xpf.Editors;

public static class SingletonHolder1424
{
    public static void ApplyText(LookUpEditBase edit, string text)
    {
        edit.ValueMember = text;
    }
}

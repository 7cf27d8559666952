// Stand-in for DevExpress AutoGenerateColumnsMode: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public enum AutoGenerateColumnsMode
    {
        None,
        AddNew,
        KeepOld,
        RemoveOld
    }
}

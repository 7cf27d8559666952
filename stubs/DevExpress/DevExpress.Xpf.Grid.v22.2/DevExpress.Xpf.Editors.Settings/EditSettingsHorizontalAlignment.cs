// Stand-in for DevExpress EditSettingsHorizontalAlignment: holds values and raises events only.
namespace DevExpress.Xpf.Editors.Settings
{
    public enum EditSettingsHorizontalAlignment
    {
        Default,
        Left,
        Center,
        Right,
        Stretch
    }
}

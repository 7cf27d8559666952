// Stand-in for DevExpress GroupStyle: holds values and raises events only.

namespace DevExpress.Xpf.LayoutControl
{
    public enum GroupStyle
    {
        Fieldset,
    }
}

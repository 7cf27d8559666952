// Stand-in for DevExpress EditValueChangingEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Editors
{
    public delegate void EditValueChangingEventHandler(object sender, EditValueChangingEventArgs e);
}

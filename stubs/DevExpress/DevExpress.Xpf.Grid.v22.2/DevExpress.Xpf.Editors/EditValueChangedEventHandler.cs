// Stand-in for DevExpress EditValueChangedEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Editors
{
    public delegate void EditValueChangedEventHandler(object sender, EditValueChangedEventArgs e);
}

// Stand-in for DevExpress ValidationEventHandler: holds values and raises events only.
using DevExpress.Xpf.Editors;

namespace DevExpress.Xpf.Editors.Validation
{
    public delegate void ValidationEventHandler(object sender, ValidationEventArgs e);
}

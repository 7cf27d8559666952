// Stand-in for DevExpress AllowPropertyEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Core.Serialization
{
    public delegate void AllowPropertyEventHandler(object sender, AllowPropertyEventArgs e);
}

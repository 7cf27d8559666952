// Stand-in for DevExpress MarginsChangeEventHandler: holds values and raises events only.
namespace DevExpress.XtraPrinting
{
    public delegate void MarginsChangeEventHandler(object sender, MarginsChangeEventArgs e);
}

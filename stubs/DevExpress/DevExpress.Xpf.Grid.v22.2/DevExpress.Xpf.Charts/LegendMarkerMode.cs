// Stand-in for DevExpress LegendMarkerMode: holds values and raises events only.
namespace DevExpress.Xpf.Charts
{
    public enum LegendMarkerMode
    {
        Marker,
        CheckBoxAndMarker,
    }
}

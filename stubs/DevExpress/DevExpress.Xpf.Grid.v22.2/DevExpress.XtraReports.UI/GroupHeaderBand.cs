// Stand-in for DevExpress GroupHeaderBand: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public class GroupHeaderBand : Band
    {
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
        public int Level { get; set; }
        public bool RepeatEveryPage { get; set; }
    }
}

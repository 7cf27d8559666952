// Stand-in for DevExpress RecordDragDropData: holds values and raises events only.
namespace DevExpress.Xpf.Core
{
    public class RecordDragDropData
    {
        public object[] Records { get; set; }
    }
}

// Stand-in for DevExpress GroupFieldCollection: holds values and raises events only.
using System.Collections.ObjectModel;
namespace DevExpress.XtraReports.UI
{
    public class GroupFieldCollection : Collection<GroupField>
    {
        public void AddRange(GroupField[] items)
        {
            foreach (GroupField item in items)
                Add(item);
        }
    }
}

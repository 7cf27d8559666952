// Stand-in for DevExpress EnumMemberInfo: holds values and raises events only.
namespace DevExpress.Mvvm
{
    public class EnumMemberInfo
    {
        public object Id { get; set; }

        public object Value { get; set; }
    }
}

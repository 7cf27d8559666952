// Stand-in for DevExpress ErrorType: holds values and raises events only.
namespace DevExpress.Xpf.Editors.Validation
{
    public enum ErrorType
    {
        None,
        Default,
        Information,
        Warning,
        Critical,
        User1,
        User2,
        User3
    }
}

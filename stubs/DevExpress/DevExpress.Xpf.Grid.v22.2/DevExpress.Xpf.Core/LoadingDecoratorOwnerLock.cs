// Stand-in for DevExpress LoadingDecoratorOwnerLock: holds values and raises events only.
namespace DevExpress.Xpf.Core
{
    public enum LoadingDecoratorOwnerLock
    {
        None,
        LoadingContent,
        OnLoading,
        Full
    }
}

// Stand-in for DevExpress TreeDerivationMode: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public enum TreeDerivationMode
    {
        Selfreference,
        HierarchicalDataTemplate,
        ChildNodesSelector
    }
}

using DevExpress.XtraPrinting;

public static class InstanceHolder1213
{
    public static VisualBrick bpab(GradientBarControl bar) => new VisualBrick(bar);
}

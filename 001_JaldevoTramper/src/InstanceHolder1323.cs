using DevExpress.XtraPrinting;

public static class InstanceHolder1323
{
    public static BrickCollection bpax(PanelBrick panel) => panel.Bricks;
}

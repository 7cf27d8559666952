using DevExpress.XtraPrinting;

public static class InstanceHolder1223
{
    public static void bpad(VisualBrick brick, BorderSide sides) => brick.Sides = sides;
}

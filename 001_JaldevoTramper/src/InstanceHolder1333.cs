using DevExpress.XtraPrinting;

public static class InstanceHolder1333
{
    public static void bpaz(BrickCollection bricks, Brick brick) => bricks.Add(brick);
}

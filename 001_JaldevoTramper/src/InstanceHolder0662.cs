using DevExpress.XtraReports.Parameters;

public static class InstanceHolder0662
{
    public static void bneq(Parameter parameter, bool visible)
    {
        parameter.Visible = visible;
    }
}

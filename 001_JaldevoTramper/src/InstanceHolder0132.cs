using DevExpress.XtraReports.Parameters;

public static class InstanceHolder0132
{
    public static object bnao(Parameter parameter)
    {
        return parameter.Value;
    }
}

using DevExpress.XtraReports.Parameters;

public static class InstanceHolder0622
{
    public static void bnei(Parameter parameter, bool multiValue)
    {
        parameter.MultiValue = multiValue;
    }
}

using DevExpress.XtraReports.Parameters;

public static class InstanceHolder0612
{
    public static void bneg(Parameter parameter, string description)
    {
        parameter.Description = description;
    }
}

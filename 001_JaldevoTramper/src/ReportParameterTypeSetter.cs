/*
 * Sets a report parameter's type by name; if Type.GetType cannot resolve the name, the parameter
 * keeps its current type.
 */
using System;
using DevExpress.XtraReports.Parameters;

public static class ReportParameterTypeSetter
{
    public static void SetTypeByName(Parameter parameter, string typeName)
    {
        var type = Type.GetType(typeName);
        if (type != null)
            parameter.Type = type;
    }
}

// Stand-in for DevExpress ParametersRequestEventArgs: holds values and raises events only.
using System;
namespace DevExpress.XtraReports.Parameters
{
    public class ParametersRequestEventArgs : EventArgs
    {
        public ParametersRequestEventArgs(ParameterInfo[] parametersInformation) { ParametersInformation = parametersInformation; }

        public ParameterInfo[] ParametersInformation { get; }

        public ParameterInfo[] Info => ParametersInformation;
        public System.Collections.Generic.IEnumerable<Parameter> Parameters => System.Linq.Enumerable.Select(ParametersInformation, i => i.Parameter);
    }
}

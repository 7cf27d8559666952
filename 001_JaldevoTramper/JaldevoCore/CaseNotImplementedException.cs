using System;

namespace Jaldevo
{
    /// <summary>
    /// Thrown by a switch that has no case for the value it was given.
    /// </summary>
    public class CaseNotImplementedException : NotImplementedException
    {
        public CaseNotImplementedException(string parameterName, string typeName, object value)
            : base($"{typeName} {value} of {parameterName} has no case.")
        {
        }
    }
}

// Stand-in for DevExpress ICustomFunctionOperator: holds values and raises events only.
using System;

namespace DevExpress.Data.Filtering
{
    public interface ICustomFunctionOperator
    {
        string Name { get; }

        Type ResultType(params Type[] operands);
    }
}

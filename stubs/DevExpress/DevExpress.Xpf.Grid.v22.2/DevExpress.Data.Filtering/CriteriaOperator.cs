// Stand-in for DevExpress CriteriaOperator: holds values and raises events only.
using System.Collections.Generic;

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator
    {
        public static CriteriaOperator And(params CriteriaOperator[] operands) => new GroupOperator(GroupOperatorType.And, operands);
        /// <summary>
        /// DevExpress parses criteria text into an operator tree; this stub wraps all of it in one
        /// OperandValue.
        /// </summary>
        public static CriteriaOperator Parse(string criteria) => string.IsNullOrEmpty(criteria) ? null : new OperandValue(criteria);

        private static readonly Dictionary<string, ICustomFunctionOperator> customFunctions = new Dictionary<string, ICustomFunctionOperator>();

        public static ICustomFunctionOperator GetCustomFunction(string functionName)
            => customFunctions.TryGetValue(functionName, out var function) ? function : null;

        public static void RegisterCustomFunction(ICustomFunctionOperator customFunction) => customFunctions[customFunction.Name] = customFunction;

        public static CriteriaOperator operator |(CriteriaOperator left, CriteriaOperator right)
            => new GroupOperator(GroupOperatorType.Or, new[] { left, right });
    }
}

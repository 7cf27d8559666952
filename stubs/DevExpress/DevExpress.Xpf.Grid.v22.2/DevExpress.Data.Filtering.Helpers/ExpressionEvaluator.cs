// Stand-in for DevExpress ExpressionEvaluator: evaluates the criteria that the project builds
// (groups, Equal, StartsWith, Contains and registered custom functions) over a row's properties.
using System;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.Data.Filtering.Helpers
{
    public class ExpressionEvaluator
    {
        private readonly PropertyDescriptorCollection properties;
        private readonly CriteriaOperator criteria;
        private readonly StringComparison comparison;

        /// <summary>
        /// <paramref name="properties" /> may be null: each row's own properties are read then.
        /// </summary>
        public ExpressionEvaluator(PropertyDescriptorCollection properties, CriteriaOperator criteria, bool caseSensitive)
        {
            this.properties = properties;
            this.criteria = criteria;
            comparison = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
        }

        /// <summary>
        /// Whether the row meets the criteria; no criteria is met by every row.
        /// </summary>
        public bool Fit(object row) => criteria is null || Evaluate(row) is true;

        public object Evaluate(object row) => Evaluate(criteria, row);

        private object Evaluate(CriteriaOperator operand, object row)
        {
            switch (operand)
            {
                case OperandValue value:
                    return value.Value;
                case OperandProperty property:
                    return (properties ?? TypeDescriptor.GetProperties(row)).Find(property.PropertyName, false)?.GetValue(row);
                case GroupOperator group:
                    // A null operand is left out, as the criteria language does.
                    var members = group.Operands.Where(item => !(item is null)).ToList();
                    return members.Count == 0 || (group.OperatorType == GroupOperatorType.And
                        ? members.All(item => Evaluate(item, row) is true)
                        : members.Any(item => Evaluate(item, row) is true));
                case BinaryOperator binary:
                    var left = Evaluate(binary.LeftOperand, row);
                    var right = Evaluate(binary.RightOperand, row);
                    return left is string leftText && right is string rightText ? string.Equals(leftText, rightText, comparison) : Equals(left, right);
                case FunctionOperator function when function.OperatorType == FunctionOperatorType.Custom:
                    return EvaluateCustom(function, row);
                case FunctionOperator function:
                    // A null pattern (no text typed) narrows nothing.
                    var pattern = Evaluate(function.Operands[1], row) as string;
                    var text = Evaluate(function.Operands[0], row) as string;
                    if (pattern == null)
                        return true;
                    return text != null && (function.OperatorType == FunctionOperatorType.StartsWith
                        ? text.StartsWith(pattern, comparison)
                        : text.IndexOf(pattern, comparison) >= 0);
                default:
                    return null;
            }
        }

        /// <summary>
        /// A registered custom function, through its Evaluate: this stand-in's interface leaves
        /// Evaluate out, as not every function of the program has one; a function without it gives null.
        /// </summary>
        private object EvaluateCustom(FunctionOperator function, object row)
        {
            var custom = CriteriaOperator.GetCustomFunction((function.Operands[0] as OperandValue)?.Value as string ?? string.Empty);
            var evaluate = custom?.GetType().GetMethod("Evaluate", new[] { typeof(object[]) });
            var operands = function.Operands.Skip(1).Select(item => Evaluate(item, row)).ToArray();
            return evaluate?.Invoke(custom, new object[] { operands });
        }
    }
}

// Stand-in for DevExpress FunctionOperator: holds values and raises events only.
using System.Collections.Generic;

namespace DevExpress.Data.Filtering
{
    public class FunctionOperator : CriteriaOperator
    {
        /// <summary>
        /// Operands come only as a sequence here; DevExpress also takes them as params.
        /// </summary>
        public FunctionOperator(FunctionOperatorType operatorType, IEnumerable<CriteriaOperator> operands)
        {
            OperatorType = operatorType;
            Operands = new List<CriteriaOperator>(operands);
        }

        public FunctionOperator(string customFunctionName, IEnumerable<CriteriaOperator> operands)
            : this(FunctionOperatorType.Custom, operands)
        {
            Operands.Insert(0, new OperandValue(customFunctionName));
        }

        public FunctionOperatorType OperatorType { get; set; }

        public List<CriteriaOperator> Operands { get; }
    }
}

// Stand-in for DevExpress GroupOperator: holds values and raises events only.
using System.Collections.Generic;

namespace DevExpress.Data.Filtering
{
    public class GroupOperator : CriteriaOperator
    {
        /// <summary>
        /// Operands come only as a sequence here; DevExpress also takes them as params.
        /// </summary>
        public GroupOperator(GroupOperatorType operatorType, IEnumerable<CriteriaOperator> operands)
        {
            OperatorType = operatorType;
            Operands = new List<CriteriaOperator>(operands);
        }

        public GroupOperator(params CriteriaOperator[] operands)
            : this(GroupOperatorType.And, operands)
        {
        }

        public GroupOperatorType OperatorType { get; set; }

        public List<CriteriaOperator> Operands { get; }
    }
}

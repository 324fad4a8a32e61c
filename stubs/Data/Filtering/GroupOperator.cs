// Stand-in for the outside data library: And / Or group of conditions.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Data.Filtering {
	public class GroupOperator : CriteriaOperator {
		GroupOperatorType operatorType;
		List<CriteriaOperator> operands = new List<CriteriaOperator>();
		public GroupOperator(GroupOperatorType operatorType, params CriteriaOperator[] operands) {
			this.operatorType = operatorType;
			this.operands.AddRange(operands);
		}
		public GroupOperatorType OperatorType { get { return operatorType; } }
		public List<CriteriaOperator> Operands { get { return operands; } }
		public override string ToString() {
			return string.Join(" " + operatorType + " ", operands.Select(operand => {
				GroupOperator group = operand as GroupOperator;
				bool wrap = operatorType == GroupOperatorType.And && group != null && group.operatorType == GroupOperatorType.Or;
				return wrap ? "(" + operand + ")" : operand.ToString();
			}));
		}
	}
}

// Stand-in for the outside pivot grid library: prefilter keeping a condition as object or text.
using DevExpress.Data.Filtering;

namespace DevExpress.XtraPivotGrid {
	public class PrefilterBase {
		object owner;
		CriteriaOperator criteria;
		public PrefilterBase(object owner) {
			this.owner = owner;
		}
		public object Owner { get { return owner; } }
		public virtual CriteriaOperator Criteria { get { return criteria; } set { criteria = value; } }
		public virtual string CriteriaString {
			get { return Criteria == null ? string.Empty : Criteria.ToString(); }
			set { Criteria = CriteriaOperator.Parse(value); }
		}
	}
}

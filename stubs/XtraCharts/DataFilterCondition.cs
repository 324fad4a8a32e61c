// Stand-in for the outside charting library: a data filter's comparison.
namespace DevExpress.XtraCharts {
	public enum DataFilterCondition { Equal, NotEqual, GreaterThan, GreaterThanOrEqual, LessThan, LessThanOrEqual }
}

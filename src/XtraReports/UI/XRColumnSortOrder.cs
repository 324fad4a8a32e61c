/*
 * Sort order choices for a column, including None.
 */
namespace DevExpress.XtraReports.UI {
	public enum XRColumnSortOrder {
		None,
		Ascending,
		Descending
	}
}

/*
 * Toolbox subcategories, paired with an index by XRToolboxSubcategoryAttribute.
 */
namespace DevExpress.XtraReports.UserDesigner {
	public enum SubCategory {
		IntermediateControl
	}
}

/*
 * Class attribute storing a SubCategory and an integer index as passed, read back unchanged
 * through its two properties.
 */
using System;

namespace DevExpress.XtraReports.UserDesigner {
	[AttributeUsage(AttributeTargets.Class)]
	public class XRToolboxSubcategoryAttribute : Attribute {
		readonly SubCategory subCategory;
		readonly int index;
		public XRToolboxSubcategoryAttribute(SubCategory subCategory, int index) {
			this.subCategory = subCategory;
			this.index = index;
		}
		public SubCategory SubCategory { get { return subCategory; } }
		public int Index { get { return index; } }
	}
}

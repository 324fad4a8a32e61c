/*
 * Class attribute that stores a designer type name string as passed and returns it unchanged.
 */
using System;

namespace DevExpress.XtraReports.Design {
	[AttributeUsage(AttributeTargets.Class)]
	public class XRDesignerAttribute : Attribute {
		readonly string designerTypeName;
		public XRDesignerAttribute(string designerTypeName) {
			this.designerTypeName = designerTypeName;
		}
		public string DesignerTypeName { get { return designerTypeName; } }
	}
}

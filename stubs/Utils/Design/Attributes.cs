// Stand-in for the outside utility library: property order and toolbox image attributes.
using System;

namespace DevExpress.Utils.Design {
	public class PropertyOrderAttribute : Attribute {
		public readonly int Order;
		public PropertyOrderAttribute(int order) {
			Order = order;
		}
	}
	public class ToolboxBitmap24Attribute : Attribute {
		public readonly string Name;
		public ToolboxBitmap24Attribute(string name) {
			Name = name;
		}
	}
	public class ToolboxBitmap32Attribute : Attribute {
		public readonly string Name;
		public ToolboxBitmap32Attribute(string name) {
			Name = name;
		}
	}
	public class ToolboxSvgImageAttribute : Attribute {
		public readonly string Name;
		public ToolboxSvgImageAttribute(string name) {
			Name = name;
		}
	}
	public class ToolboxTabNameAttribute : Attribute {
		public readonly string Name;
		public ToolboxTabNameAttribute(string name) {
			Name = name;
		}
	}
}

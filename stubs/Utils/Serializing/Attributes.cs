// Stand-in for the outside utility library: layout serializer property marks.
using System;

namespace DevExpress.Utils.Serializing {
	public enum XtraSerializationVisibility { Visible, Hidden, Content, Reference }

	public class XtraSerializablePropertyAttribute : Attribute {
		public readonly XtraSerializationVisibility Visibility;
		public XtraSerializablePropertyAttribute() : this(XtraSerializationVisibility.Visible) {
		}
		public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility) {
			Visibility = visibility;
		}
	}
}

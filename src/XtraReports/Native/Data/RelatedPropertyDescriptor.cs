/*
 * Builds a read-only property descriptor for a dotted field path by wrapping one descriptor per
 * step, each pairing the path so far with the next child. Reading chains GetValue calls down the
 * path and gives null at the first null level; SetValue throws NotSupportedException and
 * ResetValue does nothing.
 */
using System;
using System.ComponentModel;
using DevExpress.Data.Browsing;

namespace DevExpress.XtraReports.Native.Data {
	/// <summary>
	/// Reads a dotted field ("Customer.Name") by following each part from the row.
	/// </summary>
	public class RelatedPropertyDescriptor : PropertyDescriptor {
		readonly PropertyDescriptor parent;
		readonly PropertyDescriptor child;
		RelatedPropertyDescriptor(PropertyDescriptor parent, PropertyDescriptor child, string name)
			: base(name, null) {
			this.parent = parent;
			this.child = child;
		}
		/// <summary>
		/// Gives null when a part of the name is not a property of the level above.
		/// </summary>
		public static PropertyDescriptor CreateInstance(DataBrowser dataBrowser, string fieldName) {
			string[] parts = fieldName.Split('.');
			PropertyDescriptor property = dataBrowser.GetItemProperties().Find(parts[0], false);
			// Example: for "A.B.C", A comes from the browser, then wrapper(A, B), then
			// wrapper(wrapper(A, B), C), each named "A.B.C"; C is found among B's type's children
			// because a wrapper reports the child's PropertyType. A one-part name returns the
			// plain descriptor unwrapped.
			for(int i = 1; i < parts.Length && property != null; i++) {
				PropertyDescriptor child = property.GetChildProperties().Find(parts[i], false);
				property = child == null ? null : new RelatedPropertyDescriptor(property, child, fieldName);
			}
			return property;
		}
		public override Type ComponentType { get { return parent.ComponentType; } }
		public override bool IsReadOnly { get { return true; } }
		public override Type PropertyType { get { return child.PropertyType; } }
		public override bool CanResetValue(object component) {
			return false;
		}
		public override object GetValue(object component) {
			object value = parent.GetValue(component);
			return value == null ? null : child.GetValue(value);
		}
		public override void ResetValue(object component) {
		}
		public override void SetValue(object component, object value) {
			throw new NotSupportedException();
		}
		public override bool ShouldSerializeValue(object component) {
			return false;
		}
	}
}

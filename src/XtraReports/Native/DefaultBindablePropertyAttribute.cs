/*
 * Class attribute carrying one property name string, returned unchanged by Name.
 */
using System;

namespace DevExpress.XtraReports.Native {
	[AttributeUsage(AttributeTargets.Class)]
	public class DefaultBindablePropertyAttribute : Attribute {
		readonly string name;
		public DefaultBindablePropertyAttribute(string name) {
			this.name = name;
		}
		public string Name { get { return name; } }
	}
}

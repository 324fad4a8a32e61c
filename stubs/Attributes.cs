// Stand-in for the outside utility library: display name and help exclusion attributes.
using System;
using System.ComponentModel;

namespace DevExpress {
	public class DXDisplayNameAttribute : DisplayNameAttribute {
		public DXDisplayNameAttribute(Type resourceFinder, string key) : this(resourceFinder, null, key, null) {
		}
		public DXDisplayNameAttribute(Type resourceFinder, string resourceFile, string key, string defaultName)
			: base(!string.IsNullOrEmpty(defaultName) ? defaultName : key == null ? "" : key.Substring(key.LastIndexOf('.') + 1)) {
		}
	}
	public class DXHelpExcludeAttribute : Attribute {
		public readonly bool Exclude;
		public DXHelpExcludeAttribute(bool exclude) {
			Exclude = exclude;
		}
	}
}

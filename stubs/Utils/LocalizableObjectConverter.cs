// Stand-in for the outside utility library: converter for objects with localized names.
using System.ComponentModel;

namespace DevExpress.Utils {
	public class LocalizableObjectConverter : ExpandableObjectConverter {
	}
}

// Stand-in for the outside utility library: design-time type converters.
using System.ComponentModel;

namespace DevExpress.Utils.Design {
	public class BooleanTypeConverter : BooleanConverter {
	}
	public class UniversalTypeConverterEx : ExpandableObjectConverter {
	}
	public class CollectionTypeConverter : CollectionConverter {
	}
}

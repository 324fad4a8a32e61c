/*
 * Type converters for report designer properties, most of them empty subclasses of the standard
 * converters that behave exactly like them. The band converter lists Band references, and the
 * dash-style converter filters the enum's standard values.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Design {
	public class EditOptionsIDConverter : StringConverter {
	}
	public class EditOptionsGroupIDConverter : StringConverter {
	}
	public class EditOptionsEditorNameConverter : StringConverter {
	}
	public class FieldNameConverter : StringConverter {
	}
	public class SortingOptionsNameConverter : StringConverter {
	}
	public class EditOptionsReadOnlyConverter : BooleanConverter {
	}
	public class SortingOptionsConverter : ExpandableObjectConverter {
	}
	public class SortingOptionsBandConverter : ReferenceConverter {
		public SortingOptionsBandConverter() : base(typeof(Band)) {
		}
	}
	public class CellWidthConverter : SingleConverter {
	}
	public class CellHeightConverter : SingleConverter {
	}
	/// <summary>
	/// Offers every dash style but Double.
	/// </summary>
	public class SimpleBorderDashStyleValuesConverter : EnumConverter {
		public SimpleBorderDashStyleValuesConverter(Type type) : base(type) {
		}
		/// <summary>
		/// Builds a fresh list on each call from Enum.GetValues, in ascending value order; only
		/// this list drops Double, because conversion from text is inherited unchanged.
		/// </summary>
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
			var values = new System.Collections.ArrayList();
			foreach(BorderDashStyle style in Enum.GetValues(typeof(BorderDashStyle)))
				if(style != BorderDashStyle.Double)
					values.Add(style);
			return new StandardValuesCollection(values);
		}
	}
}

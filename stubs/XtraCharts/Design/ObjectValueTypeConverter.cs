// Stand-in for the outside charting library: turns typed text into a filter's value type.
using System;
using System.ComponentModel;
using System.Globalization;

namespace DevExpress.XtraCharts.Design {
	public class ObjectValueTypeConverter : TypeConverter {
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
			string text = value as string;
			if(text == null)
				return base.ConvertFrom(context, culture, value);
			DataFilter filter = context == null ? null : context.Instance as DataFilter;
			if(filter != null && filter.DataType != null)
				return Convert.ChangeType(text, filter.DataType, CultureInfo.InvariantCulture);
			return text;
		}
	}
}

// Stand-in for the outside charting library: data filter of column, type, condition and value.
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;

namespace DevExpress.XtraCharts {
	[TypeConverter(typeof(DataFilterTypeConverter))]
	public class DataFilter : ChartElement {
		public class DataFilterTypeConverter : TypeConverter {
			protected virtual Type ConstructorType { get { return typeof(DataFilter); } }
			public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
				return destinationType == typeof(InstanceDescriptor) || base.CanConvertTo(context, destinationType);
			}
			public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
				DataFilter filter = value as DataFilter;
				if(destinationType == typeof(InstanceDescriptor) && filter != null) {
					Type[] types = { typeof(string), typeof(string), typeof(DataFilterCondition), typeof(object) };
					object[] args = { filter.ColumnName, filter.DataType == null ? null : filter.DataType.ToString(), filter.Condition, filter.Value };
					return new InstanceDescriptor(ConstructorType.GetConstructor(types), args, true);
				}
				return base.ConvertTo(context, culture, value, destinationType);
			}
		}
		string columnName;
		Type dataType;
		DataFilterCondition condition;
		object value;
		public DataFilter() {
		}
		public DataFilter(string columnName, string dataTypeName, DataFilterCondition condition, object value) {
			this.columnName = columnName;
			this.dataType = dataTypeName == null ? null : Type.GetType(dataTypeName);
			this.condition = condition;
			this.value = value;
		}
		public string ColumnName { get { return columnName; } set { columnName = value; } }
		public Type DataType { get { return dataType; } set { dataType = value; } }
		public DataFilterCondition Condition { get { return condition; } set { condition = value; } }
		public virtual object Value { get { return value; } set { this.value = value; } }
		public override void Assign(ChartElement obj) {
			DataFilter filter = obj as DataFilter;
			if(filter == null)
				return;
			columnName = filter.columnName;
			dataType = filter.dataType;
			condition = filter.condition;
			value = filter.value;
		}
		public override object Clone() {
			DataFilter filter = new DataFilter();
			filter.Assign(this);
			return filter;
		}
	}
}

/*
 * Extends the chart data filter so its comparison value can come from a binding to a data source
 * and member instead of a fixed value. DataSource and DataMember read through to that binding and
 * create it on the first write. While a non-empty binding is set, the nested value converter
 * refuses string input for Value. The filter converter then emits a constructor call that carries
 * the source and member rather than the literal value. Clone and Assign give the copy its own
 * ValueBinding instance.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts.Design;
using DevExpress.Utils.Serializing;
using System.ComponentModel.Design.Serialization;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Localization;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraCharts {
	[TypeConverter(typeof(XRDataFilterTypeConverter))]
	public class XRDataFilter : DataFilter {
		/// <summary>
		/// Refuses string conversion for Value while the filter being edited has a non-empty
		/// binding. A null context or another instance type falls through to the base converter.
		/// </summary>
		class DataFilterValueTypeConverter : ObjectValueTypeConverter {
			public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
				XRDataFilter filter = context == null ? null : context.Instance as XRDataFilter;
				if(sourceType == typeof(string) && filter != null && !filter.ValueBinding.IsNullOrEmpty())
					return false;
				return base.CanConvertFrom(context, sourceType);
			}
		}
		public class XRDataFilterTypeConverter : DataFilter.DataFilterTypeConverter {
			protected override Type ConstructorType { get { return typeof(XRDataFilter); } }
			public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType) {
				XRDataFilter filter = (XRDataFilter)value;
				// Only a bound filter takes this path. It selects the five-argument constructor
				// (column, data type name, condition, data source, data member), so Value is not
				// emitted. Unbound filters and other destination types go to the base converter.
				if(destinationType == typeof(InstanceDescriptor) && !filter.ValueBinding.IsNullOrEmpty()) {
					var constructorParamTypes = new[] { 
					typeof(string), 
					typeof(string), 
					typeof(DataFilterCondition), 
					typeof(object), 
					typeof(string) 
				};
					ConstructorInfo constructor = ConstructorType.GetConstructor(constructorParamTypes);
					// DataType is written as its ToString text to match the string parameter, and
					// a null type stays null.
					string dataTypeStr = filter.DataType == null ? null : filter.DataType.ToString();
					var args = new object[] { 
					filter.ColumnName, 
					dataTypeStr, 
					filter.Condition, 
					filter.ValueBinding.DataSource,
					filter.ValueBinding.DataMember 
				}; 
					// The true flag marks the descriptor as complete, so no property assignments
					// are needed after the constructor call.
					return new InstanceDescriptor(constructor, args, true);
				}
				return base.ConvertTo(context, culture, value, destinationType);
			}
		}
		/// <summary>
		/// Null until set by the five-argument constructor, the ValueBinding setter,
		/// EnsureValueBinding or Assign.
		/// </summary>
		ValueBinding valueBinding;
		[TypeConverter(typeof(DataFilterValueTypeConverter))]
		public override object Value {
			get { return base.Value; }
			set { base.Value = value; }
		}
		[DXDisplayName(typeof(DevExpress.XtraReports.ResFinder), "DevExpress.XtraCharts.XRDataFilter.ValueBinding")]
		[SRCategory(ReportStringId.CatReportData), DevExpress.Utils.Serializing.XtraSerializableProperty(XtraSerializationVisibility.Hidden), DefaultValue(null)]
		[Editor("DevExpress.XtraReports.Design.DataFilterValueBindingEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ValueBinding ValueBinding { get { return valueBinding; } set { valueBinding = value; } }
		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false), DXHelpExclude(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DefaultValue(null), XtraSerializableProperty(XtraSerializationVisibility.Reference)]
		public object DataSource {
			get {
				// Reading never creates a binding.
				if (valueBinding == null) return null;
				return valueBinding.DataSource;
			}
			set {
				EnsureValueBinding();
				valueBinding.DataSource = value;
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DefaultValue(""), Browsable(false), DXHelpExclude(true)]
		[XtraSerializableProperty]
		public string DataMember { 
			get { 
				// An unbound filter reports an empty string rather than null, which matches the
				// declared default.
				if (valueBinding == null) return string.Empty;
				return valueBinding.DataMember;
			} 
			set {
				EnsureValueBinding();
				valueBinding.DataMember = value;
			} 
		}
		public XRDataFilter(string columnName, string dataTypeName, DataFilterCondition condition, object value)
			: base(columnName, dataTypeName, condition, value) {
		}
		public XRDataFilter(string columnName, string dataTypeName, DataFilterCondition condition, object dataSource, string dataMember)
			: base(columnName, dataTypeName, condition, null) {
			this.valueBinding = new ValueBinding(dataSource, dataMember);
		}
		public XRDataFilter() { }
		/// <summary>
		/// Creates an empty binding on demand, so the DataSource and DataMember setters work in
		/// either order.
		/// </summary>
		void EnsureValueBinding() {
			if (valueBinding == null)
				valueBinding = new ValueBinding();
		}
		public override object Clone() {
			// Starts from an unbound filter and lets Assign copy the base state and any non-empty
			// binding.
			XRDataFilter res = new XRDataFilter();
			res.Assign(this);
			return res;
		}
		public override void Assign(ChartElement obj) {
			base.Assign(obj);
			XRDataFilter dataFilter = obj as XRDataFilter;
			// A missing or empty binding on the source is not copied, and this filter keeps its
			// current binding. Otherwise a new ValueBinding is built from the source's, so the two
			// filters do not hold the same binding object.
			if (dataFilter != null && !dataFilter.valueBinding.IsNullOrEmpty())
				this.valueBinding = new ValueBinding(dataFilter.valueBinding);
		}
	}
}

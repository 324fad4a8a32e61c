/*
 * Pairs a target band with a field name and only stores them. TargetBand is serialized as a
 * reference to a band, defaults to null and appears before FieldName in the property list.
 * FieldName starts empty and has no null check, so it returns whatever was last assigned.
 */
using System.ComponentModel;
using DevExpress.Utils.Design;
using DevExpress.Utils.Serializing;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraReports.Design;

namespace DevExpress.XtraReports.UI {
	[
	DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.SortingOptions"),
	TypeConverter(typeof(SortingOptionsConverter))
	]
	public class SortingOptions {
		/// <summary>
		/// Starts empty rather than null so an untouched instance matches the property's
		/// empty-string default value.
		/// </summary>
		string fieldName = string.Empty;
		Band targetBand;
		[
		RefreshProperties(RefreshProperties.All), PropertyOrder(0), XtraSerializableProperty(XtraSerializationVisibility.Reference),
		TypeConverter(typeof(SortingOptionsBandConverter)), DefaultValue((string)null),
		DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.SortingOptions.TargetBand"),
		DevExpressXtraReportsLocalizedDescription("SortingOptionsTargetBand")
		]
		public Band TargetBand {
			get { return targetBand; }
			set { targetBand = value; }
		}
		[
		DefaultValue(""), XtraSerializableProperty(), TypeConverter(typeof(SortingOptionsNameConverter)), PropertyOrder(1),
		DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.SortingOptions.FieldName"),
		DevExpressXtraReportsLocalizedDescription("SortingOptionsFieldName")
		]
		public string FieldName {
			get{ return fieldName; }
			set{ fieldName = value;}
		}
	}
}

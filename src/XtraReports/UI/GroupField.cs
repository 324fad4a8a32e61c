/*
 * Describes one field used to group or sort a band: a field name and a sort order that defaults to
 * ascending. The field reaches its band through the owning GroupFieldCollection and finds its
 * position in that band's sort fields. It exposes these to data code through IGroupField and
 * builds a property descriptor for its field name from a data browser. Its two settings are
 * written and read through the report serializer, and missing entries fall back to an empty name
 * and ascending order.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Xml.Serialization;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.Localization;
using DevExpress.XtraReports.Serialization;
using DevExpress.XtraPrinting;
using DevExpress.Data.Browsing;
using DevExpress.XtraReports.Native.Data;

namespace DevExpress.XtraReports.UI {
	[
	TypeConverter("DevExpress.XtraReports.Design.GroupFieldConverter,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a"),
	DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.GroupField")
	]
	public class GroupField : IXRSerializable, IGroupField {
		const XRColumnSortOrder defaultSortOrder = XRColumnSortOrder.Ascending;
		string fieldName = "";
		XRColumnSortOrder sortOrder = defaultSortOrder;
		GroupFieldCollection owner;
		#region IGroupField Members
		/// <summary>
		/// The explicit interface members forward to the internal virtual ones, so a subclass
		/// overrides behaviour in one place.
		/// </summary>
		bool IGroupField.IsApplied {
			get { return IsApplied; }
			set { IsApplied = value; }
		}
		Band IGroupField.Band {
			get { return Band; }
		}
		IGroupField[] IGroupField.GroupFields {
			get { return GroupFields; }
		}
		PropertyDescriptor IGroupField.CretePropertyDescriptor(DataBrowser dataBrowser) {
			return CretePropertyDescriptor(dataBrowser);
		}
		#endregion
		protected virtual PropertyDescriptor CretePropertyDescriptor(DataBrowser dataBrowser) {
			// FieldName never returns null, so an unset name reaches the descriptor factory as an
			// empty string.
			return RelatedPropertyDescriptor.CreateInstance(dataBrowser, FieldName);
		}
		protected virtual IGroupField[] GroupFields {
			// A plain field has no nested group fields and returns null; subclasses can override
			// this.
			get { return null; }
		}
		internal virtual bool IsApplied { get; set; }
		internal virtual Band Band {
			get {
				// Band stays null until a collection has set Owner.
				if(owner == null) return null;
				return owner.Band;
			}
		}
		internal GroupFieldCollection Owner {
			get { return owner; }
			set { owner = value; }
		}
		internal int Index {
			get {
				// Returns -1 when there is no band, and IndexOf also gives -1 when the band's sort
				// fields do not contain this field.
				if(Band == null) return -1;
				return Band.SortFieldsInternal.IndexOf(this);
			}
		}
		[
		SRCategory(ReportStringId.CatBehavior), XtraSerializableProperty(),
		DefaultValue(""), DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.GroupField.FieldName"),
		DevExpressXtraReportsLocalizedDescription("GroupFieldFieldName"),
		TypeConverter(typeof(FieldNameConverter)), RefreshProperties(RefreshProperties.All),
		Editor("DevExpress.XtraReports.Design.FieldNameEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))
		]
		public string FieldName {
			// A null name is turned into an empty string only when read. The backing field still
			// holds null, and serialization writes that raw value.
			get { return (fieldName == null) ? string.Empty : fieldName; }
			set { fieldName = value; }
		}
		[
		SRCategory(ReportStringId.CatBehavior), XtraSerializableProperty(), DefaultValue(defaultSortOrder),
		RefreshProperties(RefreshProperties.All),
		DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.GroupField.SortOrder"),
		DevExpressXtraReportsLocalizedDescription("GroupFieldSortOrder")
		]
		public XRColumnSortOrder SortOrder {
			get { return sortOrder; }
			set { sortOrder = value; }
		}
		public GroupField() {
		}
		public GroupField(string fieldName) {
			this.fieldName = fieldName;
		}
		public GroupField(string fieldName, XRColumnSortOrder sortOrder) {
			this.fieldName = fieldName;
			this.sortOrder = sortOrder;
		}
		public GroupField(GroupField item) {
			// The copy takes only the name and sort order. Owner and IsApplied are not copied, so
			// the new field is detached from any band.
			this.fieldName = item.fieldName;
			this.sortOrder = item.sortOrder;
		}
		#region IXRSerializable Members
		void IXRSerializable.SerializeProperties(XRSerializer serializer) {
			serializer.SerializeString("FieldName", fieldName);
			serializer.SerializeEnum("SortOrder", sortOrder);
		}
		void IXRSerializable.DeserializeProperties(XRSerializer serializer) {
			fieldName = serializer.DeserializeString("FieldName", "");
			sortOrder = (XRColumnSortOrder)serializer.DeserializeEnum("SortOrder", typeof(XRColumnSortOrder), defaultSortOrder);
		}
		/// <summary>
		/// There are no child objects to serialize.
		/// </summary>
		IList IXRSerializable.SerializableObjects { get { return new object[] { }; } }
		#endregion
		internal bool ShouldSerialize() {
			// Tests the raw backing field. A null or empty name with Ascending order gives false,
			// while ("", Descending) gives true.
			return !string.IsNullOrEmpty(fieldName) || SortOrder != defaultSortOrder;
		}
	}
}

/*
 * Holds the editing settings a report control can carry: an identifier plus enabled and read-only
 * flags. Check editors add a group identifier and text editors add an editor name. Every instance
 * starts with empty strings and false flags. ShouldSerialize reports whether any setting differs
 * from those starting values, and each subclass adds its own property to the base test.
 */
namespace DevExpress.XtraReports.UI {
	using System;
	using System.ComponentModel;
	using System.Drawing.Design;
	using DevExpress.Utils.Serializing;
	using DevExpress.Utils.Design;
	using DevExpress.Utils;
	using DevExpress.XtraPrinting.Native;
	using DevExpress.XtraReports.Design;

	[TypeConverter(typeof(LocalizableObjectConverter)), RefreshProperties(RefreshProperties.All)]
	public abstract class EditOptions {
		[
		DefaultValue(""), XtraSerializableProperty(), TypeConverter(typeof(EditOptionsIDConverter)),
		DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.EditOptions.ID"),
		DevExpressXtraReportsLocalizedDescription("EditOptionsID")
		]
		public string ID { get; set; }
		[
		DefaultValue(false), XtraSerializableProperty(), TypeConverter(typeof(BooleanTypeConverter)), RefreshProperties(RefreshProperties.All),
		DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.EditOptions.Enabled"),
		DevExpressXtraReportsLocalizedDescription("EditOptionsEnabled")
		]
		public bool Enabled { get; set; }
		[
		DefaultValue(false), XtraSerializableProperty(), TypeConverter(typeof(EditOptionsReadOnlyConverter)),
		DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.EditOptions.ReadOnly"),
		DevExpressXtraReportsLocalizedDescription("EditOptionsReadOnly")
		]
		public bool ReadOnly { get; set; }
		public EditOptions() {
			// ID starts as an empty string rather than null, so the ID != string.Empty test in
			// ShouldSerialize is false on a fresh instance. If ID is later set to null, that test
			// becomes true and the options count as changed.
			ID = string.Empty;
			Enabled = false;
		}
		internal virtual bool ShouldSerialize() {
			// Returns true as soon as any setting leaves its starting value. For example, Enabled
			// false, ReadOnly true and ID "" gives true.
			return Enabled || ReadOnly || ID != string.Empty;
		}
	}
	[
	DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.CheckEditOptions"),
	DevExpressXtraReportsLocalizedDescription("UICheckEditOptions")
	]
	public class CheckEditOptions : EditOptions {
		[
		DefaultValue(""), XtraSerializableProperty(), TypeConverter(typeof(EditOptionsGroupIDConverter)),
		DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.CheckEditOptions.GroupID"),
		DevExpressXtraReportsLocalizedDescription("CheckEditOptionsGroupID")
		]
		public string GroupID { get; set; }
		public CheckEditOptions() {
			GroupID = string.Empty;
		}
		internal override bool ShouldSerialize() {
			// A check editor whose only change is a non-empty GroupID still reports that it should
			// be serialized.
			return base.ShouldSerialize() || GroupID != string.Empty;
		}
	}
	[DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.TextEditOptions"), DevExpressXtraReportsLocalizedDescription("UITextEditOptions")]
	public class TextEditOptions : EditOptions {
		[
		DefaultValue(""), XtraSerializableProperty(), TypeConverter(typeof(EditOptionsEditorNameConverter)),
		RefreshProperties(RefreshProperties.All), EditorAttribute("DevExpress.XtraReports.Design.EditorNameEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
		DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.TextEditOptions.EditorName"),
		DevExpressXtraReportsLocalizedDescription("TextEditOptionsEditorName")
		]
		public string EditorName { get; set; }
		public TextEditOptions() {
			EditorName = string.Empty;
		}
		internal override bool ShouldSerialize() {
			// A text editor whose only change is a non-empty EditorName still reports that it
			// should be serialized.
			return base.ShouldSerialize() || EditorName != string.Empty;
		}
	}
}

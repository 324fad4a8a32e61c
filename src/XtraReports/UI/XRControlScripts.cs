/*
 * Defines holders of per-control event scripts as string properties, each built around the
 * XRControl passed to its constructor. XRControlScripts adds ContainEvent, a check on what the
 * inherited GetProcName returns for an event name. Most subclasses override OnTextChanged, and the
 * table holder also OnHtmlItemCreated, with a fixed getter and a setter that discards its value.
 * They also mark these properties hidden from the property grid, the designer serializer and the
 * framework serializer, which takes those events off the controls' surface. XRLabelScripts instead
 * adds four summary event scripts kept in its own fields, and XRCharacterCombScripts inherits them
 * unchanged.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraPrinting.Native;
using DevExpress.Utils.Serializing;
using DevExpress.XtraReports.Native;
namespace DevExpress.XtraReports.UI {
	/// <summary>
	/// LocalizableObjectConverter and DXDisplayName govern how this holder appears in designers;
	/// the display text comes from the ResFinder resource key.
	/// </summary>
	[TypeConverter(typeof(LocalizableObjectConverter)), DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XRControlScripts")]
	public class XRControlScripts : XRControlEvents {
		public XRControlScripts(XRControl control): base (control) {
		}
		/// <summary>
		/// Returns true only when GetProcName gives a string that is neither null nor empty, so a
		/// missing name and a blank name count the same.
		/// </summary>
		internal bool ContainEvent(string eventName) {
			return !string.IsNullOrEmpty(GetProcName(eventName));
		}
	}
	/// <summary>
	/// Table holder that suppresses two inherited events rather than adding new ones.
	/// </summary>
	public class XRTableScripts : XRControlScripts {
		public XRTableScripts(XRControl control)
			: base(control) {
		}
		/// <summary>
		/// The getter still reports the inherited htmlItemCreated field, but assignments through
		/// this override are dropped. The hiding attributes keep it out of the grid, designer code
		/// and saved layouts.
		/// </summary>
		[ XtraSerializableProperty(XtraSerializationVisibility.Hidden), Browsable(false), DXHelpExclude(true), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override string OnHtmlItemCreated {
			get { return htmlItemCreated; }
			set { }
		}
		/// <summary>
		/// Always reads as empty and ignores writes, so a TextChanged script cannot be attached to
		/// a table through this property.
		/// </summary>
		[XtraSerializableProperty(XtraSerializationVisibility.Hidden), Browsable(false), DXHelpExclude(true), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override string OnTextChanged
		{
			get { return string.Empty; }
			set { }
		}
	}
	/// <summary>
	/// Line holder: its only change is to blank out OnTextChanged in the same way as the table
	/// holder.
	/// </summary>
	[DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XRLineScripts")]
	public class XRLineScripts : XRControlScripts {
		[XtraSerializableProperty(XtraSerializationVisibility.Hidden), Browsable(false), DXHelpExclude(true), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override string OnTextChanged {
			get { return string.Empty; }
			set { }
		}
		public XRLineScripts(XRControl control): base (control) {
		}
	}
	/// <summary>
	/// Gauge holder with the same read-empty, ignore-write OnTextChanged override.
	/// </summary>
	[DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XRGaugeScripts")]
	public class XRGaugeScripts : XRControlScripts {
		[XtraSerializableProperty(XtraSerializationVisibility.Hidden), Browsable(false), DXHelpExclude(true), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override string OnTextChanged { get { return string.Empty; } set { } }
		public XRGaugeScripts(XRControl control): base (control) {
		}
	}
	/// <summary>
	/// Sparkline holder; OnTextChanged is fixed at an empty string and hidden.
	/// </summary>
	[DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XRSparklineScripts")]
	public class XRSparklineScripts : XRControlScripts {
		[XtraSerializableProperty(XtraSerializationVisibility.Hidden), Browsable(false), DXHelpExclude(true), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override string OnTextChanged { get { return string.Empty; } set { } }
		public XRSparklineScripts(XRControl control): base (control) {
		}
	}
	/// <summary>
	/// Shape holder; OnTextChanged is fixed at an empty string and hidden.
	/// </summary>
	[DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XRShapeScripts")]
	public class XRShapeScripts : XRControlScripts {
		[XtraSerializableProperty(XtraSerializationVisibility.Hidden), Browsable(false), DXHelpExclude(true), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override string OnTextChanged { get { return string.Empty; } set { } }
		public XRShapeScripts(XRControl control): base (control) {
		}
	}
	/// <summary>
	/// Picture box holder; OnTextChanged is fixed at an empty string and hidden.
	/// </summary>
	[DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XRPictureboxScripts")]
	public class XRPictureboxScripts : XRControlScripts {
		[XtraSerializableProperty(XtraSerializationVisibility.Hidden), Browsable(false), DXHelpExclude(true), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override string OnTextChanged { get { return string.Empty; } set { } }
		public XRPictureboxScripts(XRControl control): base (control) {
		}
	}
	/// <summary>
	/// Panel holder; OnTextChanged is fixed at an empty string and hidden.
	/// </summary>
	[DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XRPanelScripts")]
	public class XRPanelScripts : XRControlScripts {
		[XtraSerializableProperty(XtraSerializationVisibility.Hidden), Browsable(false), DXHelpExclude(true), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override string OnTextChanged { get { return string.Empty; } set { } }
		public XRPanelScripts(XRControl control): base (control) {
		}
	}
	/// <summary>
	/// Label holder that keeps the inherited events and adds scripts for the four summary events of
	/// XRLabel.
	/// </summary>
	[DevExpressXtraReportsLocalizedDescription("UIXRLabelScripts"), DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XRLabelScripts")]
	public class XRLabelScripts : XRControlScripts {
		/// <summary>
		/// Each summary script starts as an empty string to match DefaultValue(""), so an untouched
		/// property is treated as default and not written out.
		/// </summary>
		string summaryCalculated = string.Empty;
		string summaryGetResult = string.Empty;
		string summaryReset = string.Empty;
		string summaryRowChanged = string.Empty;
		public XRLabelScripts(XRControl control) : base(control) {
		}
		/// <summary>
		/// The Editor attribute names the script editor type as a string and loads it only when the
		/// property is edited. EventScript ties this property to XRLabel's SummaryCalculated event.
		/// NotifyParentProperty makes a change refresh the parent entry in the property grid.
		/// </summary>
		[
		Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
		NotifyParentProperty(true), DefaultValue(""), XtraSerializableProperty,
		EventScript(typeof(XRLabel), "SummaryCalculated"), 
		DevExpressXtraReportsLocalizedDescription("XRLabelScriptsOnSummaryCalculated"), 
		DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XRLabelScripts.OnSummaryCalculated"),
		Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
		public string OnSummaryCalculated {
			get { return summaryCalculated; }
			set { summaryCalculated = value; }
		}
		/// <summary>
		/// Same pattern as above, tied to the SummaryGetResult event; the setter stores whatever it
		/// receives, null included.
		/// </summary>
		[
		Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
		NotifyParentProperty(true), DefaultValue(""), XtraSerializableProperty,
		EventScript(typeof(XRLabel), "SummaryGetResult"), 
		DevExpressXtraReportsLocalizedDescription("XRLabelScriptsOnSummaryGetResult"),
		DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XRLabelScripts.OnSummaryGetResult"),
		Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
		public string OnSummaryGetResult {
			get { return summaryGetResult; }
			set { summaryGetResult = value; }
		}
		/// <summary>
		/// Same pattern, tied to the SummaryReset event and backed by summaryReset.
		/// </summary>
		[
		Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
		NotifyParentProperty(true), DefaultValue(""), XtraSerializableProperty,
		EventScript(typeof(XRLabel), "SummaryReset"), 
		DevExpressXtraReportsLocalizedDescription("XRLabelScriptsOnSummaryReset"), 
		DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XRLabelScripts.OnSummaryReset"),
		Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
		public string OnSummaryReset {
			get { return summaryReset; }
			set { summaryReset = value; }
		}
		/// <summary>
		/// Same pattern, tied to the SummaryRowChanged event and backed by summaryRowChanged.
		/// </summary>
		[
		Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
		NotifyParentProperty(true), DefaultValue(""), XtraSerializableProperty,
		EventScript(typeof(XRLabel), "SummaryRowChanged"),
		DevExpressXtraReportsLocalizedDescription("XRLabelScriptsOnSummaryRowChanged"), 
		DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XRLabelScripts.OnSummaryRowChanged"),
		Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
		public string OnSummaryRowChanged {
			get { return summaryRowChanged; }
			set { summaryRowChanged = value; }
		}
	}
	/// <summary>
	/// Adds no members. A character comb control therefore exposes exactly the label's four summary
	/// scripts along with the inherited events.
	/// </summary>
	[DevExpressXtraReportsLocalizedDescription("UIXRCharacterCombScripts"), DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XRCharacterCombScripts")]
	public class XRCharacterCombScripts : XRLabelScripts {
		public XRCharacterCombScripts(XRControl control): base (control) {
		} 
	}
}

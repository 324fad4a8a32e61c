/*
 * Holds the script text for thirteen events of a control, each in a string property tagged with
 * the event's name. XRScriptsBase finds a script by that name through reflection and treats the
 * set as default while every public string property is empty. The owning control supplies the
 * component name and, through its report, the script language.
 */
using System.ComponentModel;
using DevExpress.Utils.Serializing;
using DevExpress.XtraReports.Native;

namespace DevExpress.XtraReports.UI {
	/// <summary>
	/// The scripts of the events that every control raises; each is found by its event name.
	/// </summary>
	public class XRControlEvents : XRScriptsBase {
		readonly XRControl control;
		/// <summary>
		/// All fields start empty rather than null, matching their DefaultValue(""), so untouched
		/// scripts count as default for IsDefault.
		/// </summary>
		protected string locationChanged = string.Empty;
		protected string parentChanged = string.Empty;
		protected string printOnPage = string.Empty;
		protected string sizeChanged = string.Empty;
		protected string evaluateBinding = string.Empty;
		protected string draw = string.Empty;
		protected string htmlItemCreated = string.Empty;
		protected string previewClick = string.Empty;
		protected string previewDoubleClick = string.Empty;
		protected string previewMouseDown = string.Empty;
		protected string previewMouseMove = string.Empty;
		protected string previewMouseUp = string.Empty;
		protected string textChanged = string.Empty;
		public XRControlEvents(XRControl control) {
			this.control = control;
		}
		/// <summary>
		/// Read from the control on each call, so a rename shows up at once; because it is
		/// internal, IsDefault does not see it.
		/// </summary>
		internal override string ComponentName { get { return control.Name; } }
		internal override ScriptLanguage ScriptLanguage {
			// Falls back to C# while the control is not under a report.
			get { return control.Report != null ? control.Report.ScriptLanguage : ScriptLanguage.CSharp; }
		}
		/// <summary>
		/// EventScriptAttribute does not keep its type argument, so lookup goes by the event name
		/// alone; the first matching property wins, and every name in this class is distinct.
		/// </summary>
		[DefaultValue(""), XtraSerializableProperty, EventScript(typeof(XRControl), "LocationChanged")]
		public virtual string OnLocationChanged {
			get { return locationChanged; }
			// Null is accepted: IsDefault treats it as empty, and GetProcName then returns null,
			// just as for an unknown event name.
			set { locationChanged = value; }
		}
		[DefaultValue(""), XtraSerializableProperty, EventScript(typeof(XRControl), "ParentChanged")]
		public virtual string OnParentChanged {
			get { return parentChanged; }
			set { parentChanged = value; }
		}
		[DefaultValue(""), XtraSerializableProperty, EventScript(typeof(XRControl), "PrintOnPage")]
		public virtual string OnPrintOnPage {
			get { return printOnPage; }
			set { printOnPage = value; }
		}
		[DefaultValue(""), XtraSerializableProperty, EventScript(typeof(XRControl), "SizeChanged")]
		public virtual string OnSizeChanged {
			get { return sizeChanged; }
			set { sizeChanged = value; }
		}
		[DefaultValue(""), XtraSerializableProperty, EventScript(typeof(XRControl), "EvaluateBinding")]
		public virtual string OnEvaluateBinding {
			get { return evaluateBinding; }
			set { evaluateBinding = value; }
		}
		[DefaultValue(""), XtraSerializableProperty, EventScript(typeof(XRControl), "Draw")]
		public virtual string OnDraw {
			get { return draw; }
			set { draw = value; }
		}
		[DefaultValue(""), XtraSerializableProperty, EventScript(typeof(XRControl), "HtmlItemCreated")]
		public virtual string OnHtmlItemCreated {
			get { return htmlItemCreated; }
			set { htmlItemCreated = value; }
		}
		[DefaultValue(""), XtraSerializableProperty, EventScript(typeof(XRControl), "PreviewClick")]
		public virtual string OnPreviewClick {
			get { return previewClick; }
			set { previewClick = value; }
		}
		[DefaultValue(""), XtraSerializableProperty, EventScript(typeof(XRControl), "PreviewDoubleClick")]
		public virtual string OnPreviewDoubleClick {
			get { return previewDoubleClick; }
			set { previewDoubleClick = value; }
		}
		[DefaultValue(""), XtraSerializableProperty, EventScript(typeof(XRControl), "PreviewMouseDown")]
		public virtual string OnPreviewMouseDown {
			get { return previewMouseDown; }
			set { previewMouseDown = value; }
		}
		[DefaultValue(""), XtraSerializableProperty, EventScript(typeof(XRControl), "PreviewMouseMove")]
		public virtual string OnPreviewMouseMove {
			get { return previewMouseMove; }
			set { previewMouseMove = value; }
		}
		[DefaultValue(""), XtraSerializableProperty, EventScript(typeof(XRControl), "PreviewMouseUp")]
		public virtual string OnPreviewMouseUp {
			get { return previewMouseUp; }
			set { previewMouseUp = value; }
		}
		[DefaultValue(""), XtraSerializableProperty, EventScript(typeof(XRControl), "TextChanged")]
		public virtual string OnTextChanged {
			get { return textChanged; }
			set { textChanged = value; }
		}
	}
}

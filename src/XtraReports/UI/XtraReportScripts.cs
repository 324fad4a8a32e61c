/*
 * Extends the report-base scripts with the text for five XtraReport events: FillEmptySpace,
 * PrintProgress and the three ParametersRequest events (BeforeShow, ValueChanged and Submit). Each
 * is stored in its own field and exposed as a browsable, serializable property, edited through the
 * script editor type named in the Editor attribute. The class adds no logic: reading a property
 * returns exactly what was last written, and the inherited hidden band scripts remain hidden.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using DevExpress.XtraReports.Native;
using DevExpress.Utils.Serializing;

namespace DevExpress.XtraReports.UI {
    [DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XtraReportScripts")]
    public class XtraReportScripts : XtraReportBaseScripts {
        /// <summary>
        /// This field is protected, so subclasses can reach the fill-empty-space script text
        /// directly; the other four fields are private and reachable only through their properties.
        /// </summary>
        protected string fillEmptySpace = String.Empty;
        /// <summary>
        /// Each field starts as String.Empty, matching DefaultValue(""), so a report without these
        /// scripts shows all five at their defaults.
        /// </summary>
        private string printProgress = String.Empty;
        private string parametersRequestBeforeShow = String.Empty;
        private string parametersRequestValueChanged = String.Empty;
        private string parametersRequestSubmit = String.Empty;

        /// <summary>
        /// EventScript names the XtraReport event, FillEmptySpace, that this text belongs to; each
        /// property below repeats the pattern with its own event name.
        /// </summary>
        [DefaultValue(""), NotifyParentProperty(true), Browsable(true), EditorBrowsable(EditorBrowsableState.Always),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XtraReportScripts.OnFillEmptySpace"),
        DevExpressXtraReportsLocalizedDescription("XtraReportScriptsOnFillEmptySpace"),
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        EventScript(typeof(XtraReport), "FillEmptySpace"),
        XtraSerializableProperty]
        public string OnFillEmptySpace {
            get { return fillEmptySpace; }
            // Stores the value as given, whether null or empty; an empty string equals the
            // declared default.
            set { fillEmptySpace = value; }
        }

        [DefaultValue(""), NotifyParentProperty(true), Browsable(true), EditorBrowsable(EditorBrowsableState.Always),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XtraReportScripts.OnPrintProgress"),
        DevExpressXtraReportsLocalizedDescription("XtraReportScriptsOnPrintProgress"),
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        EventScript(typeof(XtraReport), "PrintProgress"),
        XtraSerializableProperty]
        public string OnPrintProgress {
            get { return printProgress; }
            set { printProgress = value; }
        }

        /// <summary>
        /// The three parameter-request scripts are independent fields, so setting one does not
        /// touch the others.
        /// </summary>
        [DefaultValue(""), NotifyParentProperty(true), Browsable(true), EditorBrowsable(EditorBrowsableState.Always),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XtraReportScripts.OnParametersRequestBeforeShow"),
        DevExpressXtraReportsLocalizedDescription("XtraReportScriptsOnParametersRequestBeforeShow"),
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        EventScript(typeof(XtraReport), "ParametersRequestBeforeShow"),
        XtraSerializableProperty]
        public string OnParametersRequestBeforeShow {
            get { return parametersRequestBeforeShow; }
            set { parametersRequestBeforeShow = value; }
        }

        [DefaultValue(""), NotifyParentProperty(true), Browsable(true), EditorBrowsable(EditorBrowsableState.Always),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XtraReportScripts.OnParametersRequestValueChanged"),
        DevExpressXtraReportsLocalizedDescription("XtraReportScriptsOnParametersRequestValueChanged"),
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        EventScript(typeof(XtraReport), "ParametersRequestValueChanged"),
        XtraSerializableProperty]
        public string OnParametersRequestValueChanged {
            get { return parametersRequestValueChanged; }
            set { parametersRequestValueChanged = value; }
        }

        [DefaultValue(""), NotifyParentProperty(true), Browsable(true), EditorBrowsable(EditorBrowsableState.Always),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XtraReportScripts.OnParametersRequestSubmit"),
        DevExpressXtraReportsLocalizedDescription("XtraReportScriptsOnParametersRequestSubmit"),
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        EventScript(typeof(XtraReport), "ParametersRequestSubmit"),
        XtraSerializableProperty]
        public string OnParametersRequestSubmit {
            get { return parametersRequestSubmit; }
            set { parametersRequestSubmit = value; }
        }

        /// <summary>
        /// The constructor is internal and accepts any XRControl; the control goes unchanged to
        /// XtraReportBaseScripts and on up to the band and truncated script constructors.
        /// </summary>
        internal XtraReportScripts(XRControl control)
            : base(control) {
        }
    }
}

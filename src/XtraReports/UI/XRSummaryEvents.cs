using System;
using System.Drawing.Design;
using System.Drawing.Imaging;
using DevExpress.Utils.Serializing;
using System.ComponentModel;
using DevExpress.Utils.Design;
using DevExpress.XtraReports.Native;

namespace DevExpress.XtraReports.UI {
    /// <summary>
    /// Contains events and methods used to calculate an aggregated value based on an expression and/or a condition.
    /// Derives from the <see cref="XRScriptsBase">XRScriptsBase</see> class.
    /// </summary>
    [TypeConverter(typeof(UniversalTypeConverterEx))]
    public class XRSummaryEvents : XRScriptsBase {
        /// <summary>
        /// Fixed to C# whatever the report's script language is, so summary scripts must always be
        /// written in C#.
        /// </summary>
        internal override ScriptLanguage ScriptLanguage { get { return ScriptLanguage.CSharp; } } // not serialized
        /// <summary>
        /// Returns an empty name, so summary scripts are not tied to a named component.
        /// </summary>
        internal override String ComponentName { get { return String.Empty; } }
        /// <summary>
        /// The three fields start empty, matching DefaultValue(""), so unused hooks are not saved.
        /// </summary>
        private string rowChanged = String.Empty;
        private string getResult = String.Empty;
        private string reset = String.Empty;

        /// <summary>
        /// Gets or sets a C# script, which fires when the new row is printed.
        /// </summary>
        [DefaultValue(""), NotifyParentProperty(true), DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XRSummaryEvents.OnRowChanged"),
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        MethodScript(typeof(XRSummary.EventMethods), "RowChanged"),
        XtraSerializableProperty]
        public string OnRowChanged {
            get { return rowChanged; }
            set { rowChanged = value; }
        }

        /// <summary>
        /// Gets or sets a C# script, which fires when a result required for a group is calculated.
        /// </summary>
        [DefaultValue(""), NotifyParentProperty(true), DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XRSummaryEvents.OnGetResult"),
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        MethodScript(typeof(XRSummary.EventMethods), "GetResult"),
        XtraSerializableProperty]
        public string OnGetResult {
            get { return getResult; }
            set { getResult = value; }
        }

        /// <summary>
        /// Gets or sets a C# script, which fires when the summary is reset.
        /// </summary>
        [DefaultValue(""), NotifyParentProperty(true), DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XRSummaryEvents.OnReset"),
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        MethodScript(typeof(XRSummary.EventMethods), "Reset"),
        XtraSerializableProperty]
        public string OnReset {
            get { return reset; }
            set { reset = value; }
        }
    }
}

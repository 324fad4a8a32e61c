/*
 * Holds the script text for three sorting-summary events of a group header band
 * (SortingSummaryGetResult, SortingSummaryReset and SortingSummaryRowChanged), on top of the
 * inherited band-level script. Each property is a plain field pair with no checks: the setter
 * stores whatever it gets, null included, and the getter returns it. The attributes make all three
 * visible in the property grid and IntelliSense, edit them with the script editor type named in
 * Editor, and mark them for Xtra serialization.
 */
using System;
using System.Drawing.Design;
using DevExpress.Utils.Serializing;
using System.ComponentModel;
using DevExpress.XtraReports.Native;

namespace DevExpress.XtraReports.UI {
    [DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.GroupHeaderBandScripts")]
    public class GroupHeaderBandScripts : GroupBandScripts {
        /// <summary>
        /// All three fields start as String.Empty, matching the DefaultValue("") on their
        /// properties, so a header with no sorting-summary scripts reports each of them at its
        /// default.
        /// </summary>
        private string sortingSummaryGetResult = String.Empty;
        private string sortingSummaryReset = String.Empty;
        private string sortingSummaryRowChanged = String.Empty;

        /// <summary>
        /// The constructor is internal, so only code in this assembly creates these objects; the
        /// GroupHeaderBand is passed up the chain to the base script classes.
        /// </summary>
        internal GroupHeaderBandScripts(GroupHeaderBand control)
            : base(control) {
        }

        [DefaultValue(""), NotifyParentProperty(true), Browsable(true), EditorBrowsable(EditorBrowsableState.Always),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.GroupHeaderBandScripts.OnSortingSummaryGetResult"),
        DevExpressXtraReportsLocalizedDescription("GroupHeaderBandScriptsOnSortingSummaryGetResult"),
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        EventScript(typeof(GroupHeaderBand), "SortingSummaryGetResult"),
        XtraSerializableProperty]
        public String OnSortingSummaryGetResult {
            get { return sortingSummaryGetResult; }
            set { sortingSummaryGetResult = value; }
        }

        [DefaultValue(""), NotifyParentProperty(true), Browsable(true), EditorBrowsable(EditorBrowsableState.Always),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.GroupHeaderBandScripts.OnSortingSummaryReset"),
        DevExpressXtraReportsLocalizedDescription("GroupHeaderBandScriptsOnSortingSummaryReset"),
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        EventScript(typeof(GroupHeaderBand), "SortingSummaryReset"),
        XtraSerializableProperty]
        public string OnSortingSummaryReset {
            get { return sortingSummaryReset; }
            set { sortingSummaryReset = value; }
        }

        [DefaultValue(""), NotifyParentProperty(true), Browsable(true), EditorBrowsable(EditorBrowsableState.Always),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.GroupHeaderBandScripts.OnSortingSummaryRowChanged"),
        DevExpressXtraReportsLocalizedDescription("GroupHeaderBandScriptsOnSortingSummaryRowChanged"),
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        EventScript(typeof(GroupHeaderBand), "SortingSummaryRowChanged"),
        XtraSerializableProperty]
        public string OnSortingSummaryRowChanged {
            get { return sortingSummaryRowChanged; }
            set { sortingSummaryRowChanged = value; }
        }
    }
}

/*
 * Holds the report-level script text for three XtraReportBase events (DataSourceDemanded,
 * BandHeightChanged and DataSourceRowChanged) on top of the band script set, where the location,
 * parent, print-on-page and size scripts stay hidden. Each property is a plain getter and setter
 * over its field with no validation, so null is stored as given.
 */
using System;
using System.Drawing.Design;
using DevExpress.Utils.Serializing;
using System.ComponentModel;
using DevExpress.XtraReports.Native;

namespace DevExpress.XtraReports.UI {
    [DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XtraReportScripts")]
    public class XtraReportBaseScripts : BandScripts {
        /// <summary>
        /// These two fields are protected, so derived script classes can read or write the
        /// band-height and row-changed script text directly, bypassing the properties; the
        /// data-source-demanded field stays private.
        /// </summary>
        protected string bandHeightChanged = String.Empty;
        protected string dataSourceRowChanged = String.Empty;
        /// <summary>
        /// Every field starts as String.Empty, matching DefaultValue("") on its property.
        /// </summary>
        private string dataSourceDemanded = String.Empty;

        [XtraSerializableProperty, DefaultValue(""),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XtraReportScripts.OnDataSourceDemanded"),
        Browsable(true), EditorBrowsable(EditorBrowsableState.Always), NotifyParentProperty(true),
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        EventScript(typeof(XtraReportBase), "DataSourceDemanded")]
        public string OnDataSourceDemanded {
            get { return dataSourceDemanded; }
            set { dataSourceDemanded = value; }
        }

        [XtraSerializableProperty, DefaultValue(""),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XtraReportScripts.OnBandHeightChanged"),
        DevExpressXtraReportsLocalizedDescription("XtraReportBaseScriptsOnBandHeightChanged"),
        Browsable(true), EditorBrowsable(EditorBrowsableState.Always), NotifyParentProperty(true),
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        EventScript(typeof(XtraReportBase), "BandHeightChanged")]
        public string OnBandHeightChanged {
            get { return bandHeightChanged; }
            set { bandHeightChanged = value; }
        }

        [XtraSerializableProperty, DefaultValue(""),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XtraReportScripts.OnDataSourceRowChanged"),
        DevExpressXtraReportsLocalizedDescription("XtraReportBaseScriptsOnDataSourceRowChanged"),
        Browsable(true), EditorBrowsable(EditorBrowsableState.Always), NotifyParentProperty(true),
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        EventScript(typeof(XtraReportBase), "DataSourceRowChanged")]
        public string OnDataSourceRowChanged {
            get { return dataSourceRowChanged; }
            set { dataSourceRowChanged = value; }
        }

        /// <summary>
        /// The constructor takes any XRControl, not only a report, and is internal, so instances
        /// come only from code within this assembly.
        /// </summary>
        internal XtraReportBaseScripts(XRControl control) : base(control) { }
    }
}

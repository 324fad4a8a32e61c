/*
 * Adds one script slot to the band scripts: the text for the group band's BandLevelChanged event,
 * named in the EventScript attribute. The text is stored in a plain field and exposed as a
 * visible, serializable property.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using DevExpress.XtraReports.Native;
using DevExpress.Utils.Serializing;

namespace DevExpress.XtraReports.UI {
    public class GroupBandScripts : BandScripts {
        /// <summary>
        /// Starts as String.Empty to match DefaultValue(""), so an untouched script matches the
        /// declared default.
        /// </summary>
        private string bandLevelChanged = String.Empty;

        [
        Browsable(true), EditorBrowsable(EditorBrowsableState.Always),
        DefaultValue(""), NotifyParentProperty(true),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.GroupBandScripts.OnBandLevelChanged"),
        DevExpressXtraReportsLocalizedDescription("GroupBandScriptsOnBandLevelChanged"),
        XtraSerializableProperty,
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        EventScript(typeof(GroupBand), "BandLevelChanged")]
        public virtual string OnBandLevelChanged {
            get { return bandLevelChanged; }
            set { bandLevelChanged = value; }
        }

        internal GroupBandScripts(GroupBand control) : base(control) { }
    }
}

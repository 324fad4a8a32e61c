/*
 * Gives subreports the truncated script set unchanged, adding no properties.
 */
namespace DevExpress.XtraReports.UI {
    public class SubreportBaseScripts : TruncatedControlScripts {
        internal SubreportBaseScripts(SubreportBase control) : base(control) { }
    }
}

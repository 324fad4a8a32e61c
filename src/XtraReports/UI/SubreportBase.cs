/*
 * Control kind that supplies SubreportBaseScripts as its scripts.
 */
namespace DevExpress.XtraReports.UI {
	public class SubreportBase : XRControl {
		protected override XRControlScripts CreateScripts() {
			return new SubreportBaseScripts(this);
		}
	}
}

/*
 * Band kind that supplies GroupBandScripts as its scripts.
 */
namespace DevExpress.XtraReports.UI {
	public class GroupBand : Band {
		protected override XRControlScripts CreateScripts() {
			return new GroupBandScripts(this);
		}
	}
}

/*
 * Control kind that supplies XRPageBreakScripts as its scripts.
 */
namespace DevExpress.XtraReports.UI {
	public class XRPageBreak : XRControl {
		protected override XRControlScripts CreateScripts() {
			return new XRPageBreakScripts(this);
		}
	}
}

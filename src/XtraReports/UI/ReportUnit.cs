/*
 * Report measurement units; setting one moves every control to the matching Dpi.
 */
namespace DevExpress.XtraReports.UI {
	public enum ReportUnit {
		HundredthsOfAnInch,
		TenthsOfAMillimeter
	}
}

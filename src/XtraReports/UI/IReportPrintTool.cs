/*
 * Preview and print actions a print context returns for a report.
 */
namespace DevExpress.XtraReports.UI {
	public interface IReportPrintTool {
		void ShowPreview();
		void Print();
	}
}

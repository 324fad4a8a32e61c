/*
 * Base for factories that make a print tool for a given report.
 */
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI {
	public abstract class ReportPrintContext {
		public abstract IReportPrintTool CreateTool(IReport report);
	}
}

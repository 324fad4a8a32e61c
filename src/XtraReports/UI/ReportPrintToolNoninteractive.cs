using System;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI {
	/// <summary>
	/// A print tool for hosts without a printing UI: both calls throw the exception it was given.
	/// </summary>
	public class ReportPrintToolNoninteractive : IReportPrintTool {
		readonly Exception exception;
		public ReportPrintToolNoninteractive(IReport report, Exception exception) {
			this.exception = exception;
		}
		public void ShowPreview() {
			throw exception;
		}
		public void Print() {
			throw exception;
		}
	}
}

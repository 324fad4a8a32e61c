/*
 * Empty model type that wizard pages are closed over as TModel.
 */
namespace DevExpress.XtraReports.Wizards {
	public class XtraReportModel {
	}
}

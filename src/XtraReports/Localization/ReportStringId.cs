/*
 * Category ids; SRCategoryAttribute uses each name minus its "Cat" prefix.
 */
namespace DevExpress.XtraReports.Localization {
	public enum ReportStringId {
		CatLayout,
		CatBehavior,
		CatDesign,
		CatReportData
	}
}

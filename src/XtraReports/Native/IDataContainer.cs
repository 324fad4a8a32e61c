/*
 * Object that yields its effective data source; XtraReportBase returns DataSource.
 */
namespace DevExpress.XtraReports.Native {
	public interface IDataContainer {
		object GetEffectiveDataSource();
	}
}

/*
 * Band that stores a data source and reports it unchanged as the effective data source, which
 * XRChart asks the report for.
 */
using DevExpress.XtraReports.Native;

namespace DevExpress.XtraReports.UI {
	public class XtraReportBase : Band, IDataContainer {
		object dataSource;
		public object DataSource { get { return dataSource; } set { dataSource = value; } }
		public object GetEffectiveDataSource() {
			return DataSource;
		}
		protected override XRControlScripts CreateScripts() {
			return new XtraReportBaseScripts(this);
		}
	}
}

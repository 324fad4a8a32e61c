/*
 * Pairs a data source with a data member; the default starts with a null source and an empty
 * member, and the copy constructor takes both from another binding.
 */
namespace DevExpress.XtraReports.UI {
	public class ValueBinding {
		object dataSource;
		string dataMember = string.Empty;
		public ValueBinding() {
		}
		public ValueBinding(object dataSource, string dataMember) {
			this.dataSource = dataSource;
			this.dataMember = dataMember;
		}
		public ValueBinding(ValueBinding source) : this(source.DataSource, source.DataMember) {
		}
		public object DataSource { get { return dataSource; } set { dataSource = value; } }
		public string DataMember { get { return dataMember; } set { dataMember = value; } }
	}
}

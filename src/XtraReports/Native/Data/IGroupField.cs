/*
 * Group field contract: applied flag, owning band, field list, and a descriptor made from a
 * DataBrowser.
 */
using System.ComponentModel;
using DevExpress.Data.Browsing;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Native.Data {
	public interface IGroupField {
		bool IsApplied { get; set; }
		Band Band { get; }
		IGroupField[] GroupFields { get; }
		PropertyDescriptor CretePropertyDescriptor(DataBrowser dataBrowser);
	}
}

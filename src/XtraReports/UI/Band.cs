/*
 * Band control whose sort-field collection is created on first use and bound to this band, and
 * whose scripts are BandScripts.
 */
namespace DevExpress.XtraReports.UI {
	public class Band : XRControl {
		GroupFieldCollection sortFields;
		internal GroupFieldCollection SortFieldsInternal {
			get {
				if(sortFields == null)
					sortFields = new GroupFieldCollection(this);
				return sortFields;
			}
		}
		protected override XRControlScripts CreateScripts() {
			return new BandScripts(this);
		}
	}
}

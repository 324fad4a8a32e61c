/*
 * Group header band exposing the band's lazily created sort-field collection as GroupFields.
 */
namespace DevExpress.XtraReports.UI {
	public class GroupHeaderBand : GroupBand {
		public GroupFieldCollection GroupFields { get { return SortFieldsInternal; } }
		protected override XRControlScripts CreateScripts() {
			return new GroupHeaderBandScripts(this);
		}
	}
}

using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI {
	/// <summary>
	/// A band's group fields; a field in the collection has it as its owner.
	/// </summary>
	public class GroupFieldCollection : Collection<GroupField> {
		readonly Band band;
		public GroupFieldCollection(Band band) {
			this.band = band;
		}
		internal Band Band { get { return band; } }
		protected override void InsertItem(int index, GroupField item) {
			base.InsertItem(index, item);
			item.Owner = this;
		}
		protected override void RemoveItem(int index) {
			this[index].Owner = null;
			base.RemoveItem(index);
		}
	}
}

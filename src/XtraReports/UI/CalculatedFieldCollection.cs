/*
 * Keeps a report's calculated fields as an ordered collection that ignores a field it already
 * holds and marks each added field with this collection as its owner. Fields can be enumerated as
 * CalculatedField or through ICalculatedField. Copying replaces the whole contents, and disposal
 * disposes every field before clearing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

using DevExpress.Utils.Serializing;
using DevExpress.Utils.Design;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.Native;


namespace DevExpress.XtraReports.UI {
	[ListBindable(BindableSupport.No), TypeConverter(typeof(CollectionTypeConverter))]
	public class CalculatedFieldCollection : Collection<CalculatedField>, IEnumerable<ICalculatedField>, IDisposable {
		readonly XtraReport report;
		internal XtraReport Report { get { return report; } }
		public CalculatedFieldCollection(XtraReport report) {
			this.report = report;
		}
		public void Dispose() {
			// Each pass disposes the current first field and checks Count again, so the loop ends
			// only when disposing fields has left the collection empty.
			while(Count > 0)
				this[0].Dispose();
			Clear();
		}
		public void AddRange(CalculatedField[] items) {
			foreach(CalculatedField item in items)
				Add(item);
		}
		/// <summary>
		/// This is a linear, case-sensitive search. If names repeat, the first match wins; if
		/// nothing matches, it returns null.
		/// </summary>
		internal CalculatedField GetByName(string calculatedFieldName) {
			foreach(CalculatedField field in this) {
				if(field.Name == calculatedFieldName)
					return field;
			}
			return null;
		}
		internal void CopyFrom(CalculatedFieldCollection source) {
			// Clearing happens before the snapshot is taken, so copying the collection onto itself
			// leaves it empty.
			Clear();
			AddRange(source.ToArray());
		}
		protected override void InsertItem(int index, CalculatedField item) {
			// Adding a field that is already present does nothing: no second entry is made and
			// Owner is not reassigned.
			if(Contains(item))
				return;
			base.InsertItem(index, item);
			item.Owner = this;
		}
		protected CalculatedField[] ToArray() {
			CalculatedField[] items = new CalculatedField[Count];
			CopyTo(items, 0);
			return items;
		}
		IEnumerator<ICalculatedField> IEnumerable<ICalculatedField>.GetEnumerator() {
			foreach(CalculatedField item in Items)
				yield return item;
		}
	}
}

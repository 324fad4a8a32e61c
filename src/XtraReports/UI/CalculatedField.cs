/*
 * Named field that may belong to a CalculatedFieldCollection through the internal Owner link;
 * Dispose removes it from that owner and clears the link, so repeated Dispose calls do nothing
 * further.
 */
using System;
using DevExpress.XtraReports.Native;

namespace DevExpress.XtraReports.UI {
	public class CalculatedField : ICalculatedField, IDisposable {
		string name = string.Empty;
		CalculatedFieldCollection owner;
		public string Name { get { return name; } set { name = value; } }
		internal CalculatedFieldCollection Owner { get { return owner; } set { owner = value; } }
		/// <summary>
		/// Leaves the owning collection.
		/// </summary>
		public void Dispose() {
			if(owner != null) {
				owner.Remove(this);
				owner = null;
			}
		}
	}
}

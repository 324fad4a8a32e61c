using System;

namespace DevExpress.XtraReports.UI {
	public class XRSummary {
		/// <summary>
		/// The methods that summary scripts run.
		/// </summary>
		public abstract class EventMethods {
			public abstract void RowChanged(object sender, EventArgs e);
			public abstract void GetResult(object sender, EventArgs e);
			public abstract void Reset(object sender, EventArgs e);
		}
	}
}

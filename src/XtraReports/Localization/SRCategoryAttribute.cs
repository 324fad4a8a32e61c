using System;
using System.ComponentModel;

namespace DevExpress.XtraReports.Localization {
	/// <summary>
	/// The category is the id's name less its "Cat" prefix.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public class SRCategoryAttribute : CategoryAttribute {
		public SRCategoryAttribute(ReportStringId id) : base(id.ToString().Substring(3)) {
		}
	}
}

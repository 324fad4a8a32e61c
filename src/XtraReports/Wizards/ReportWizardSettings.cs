using System;

namespace DevExpress.XtraReports.Wizards {
	public class ReportWizardSettings {
		/// <summary>
		/// The page shown after the data-source pages; an open generic is closed over the model.
		/// </summary>
		public Type NextPageType { get; set; }
		public Type GetNextPage<TModel>() {
			if(NextPageType != null && NextPageType.IsGenericTypeDefinition)
				return NextPageType.MakeGenericType(typeof(TModel));
			return NextPageType;
		}
	}
}

using System;
using DevExpress.DataAccess.Wizard;
using DevExpress.DataAccess.Wizard.Presenters;
using DevExpress.DataAccess.Wizard.Services;
using DevExpress.DataAccess.Wizard.Views;

namespace DevExpress.XtraReports.Wizards.Presenters {
	public class ObjectConstructorParametersPageEx<TModel> : ObjectConstructorParametersPage<TModel> where TModel : XtraReportModel {
		private ReportWizardSettings reportWizardSettings;

		public ObjectConstructorParametersPageEx(IWizardRunnerContext context, IObjectConstructorParametersPageView view, IParameterService parameterService) 
			: base(context, view, parameterService) {
			this.reportWizardSettings = new ReportWizardSettings();
		}

		public ObjectConstructorParametersPageEx(IWizardRunnerContext context, IObjectConstructorParametersPageView view, IParameterService parameterService, ReportWizardSettings reportWizardSettings) : base(context, view, parameterService) {
			this.reportWizardSettings = reportWizardSettings;
		}

		/// <summary>
		/// This step never finishes the wizard and always lets the user move on to a later page.
		/// </summary>
		public override bool FinishEnabled {
			get { return false; }
		}
		public override bool MoveNextEnabled {
			get { return true; }
		}

		/// <summary>
		/// The next page comes from the settings given to the four-argument constructor, not from
		/// the base page; the three-argument constructor gives empty settings, so no next page.
		/// </summary>
		public override Type GetNextPageType() {
			return reportWizardSettings.GetNextPage<TModel>();
		}
	}
}

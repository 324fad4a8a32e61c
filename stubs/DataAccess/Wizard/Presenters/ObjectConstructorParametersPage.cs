// Stand-in for the outside data access library: last page of the data source wizard.
using System;
using DevExpress.DataAccess.Wizard.Services;
using DevExpress.DataAccess.Wizard.Views;

namespace DevExpress.DataAccess.Wizard.Presenters {
	public class ObjectConstructorParametersPage<TModel> where TModel : class {
		IWizardRunnerContext context;
		IObjectConstructorParametersPageView view;
		IParameterService parameterService;
		public ObjectConstructorParametersPage(IWizardRunnerContext context, IObjectConstructorParametersPageView view, IParameterService parameterService) {
			this.context = context;
			this.view = view;
			this.parameterService = parameterService;
		}
		public IWizardRunnerContext Context { get { return context; } }
		public IObjectConstructorParametersPageView View { get { return view; } }
		public IParameterService ParameterService { get { return parameterService; } }
		public virtual bool FinishEnabled { get { return true; } }
		public virtual bool MoveNextEnabled { get { return false; } }
		public virtual Type GetNextPageType() {
			return null;
		}
	}
}

// Stand-in for the outside data access library: wizard runner context, only its type is needed.
namespace DevExpress.DataAccess.Wizard {
	public interface IWizardRunnerContext {
	}
}

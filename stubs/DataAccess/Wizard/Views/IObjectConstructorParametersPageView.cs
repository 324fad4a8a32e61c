// Stand-in for the outside data access library: wizard page view, only its type is needed.
namespace DevExpress.DataAccess.Wizard.Views {
	public interface IObjectConstructorParametersPageView {
	}
}

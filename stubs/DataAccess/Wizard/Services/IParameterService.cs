// Stand-in for the outside data access library: parameter service, only its type is needed.
namespace DevExpress.DataAccess.Wizard.Services {
	public interface IParameterService {
	}
}

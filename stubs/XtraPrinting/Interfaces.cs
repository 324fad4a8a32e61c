// Stand-in for the outside printing library: marker interfaces for brick owners and reports.
namespace DevExpress.XtraPrinting {
	public interface IBrickOwner {
	}
	public interface IReport {
	}
}

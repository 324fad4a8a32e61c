// Stand-in for the outside pivot grid library: data holder, only its type is needed.
namespace DevExpress.XtraPivotGrid.Data {
	public class PivotGridData {
	}
}

// Stand-in for the outside charting library: base of copyable chart parts.
namespace DevExpress.XtraCharts {
	public abstract class ChartElement {
		public abstract void Assign(ChartElement obj);
		public abstract object Clone();
	}
}

using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Native;

namespace DevExpress.XtraReports.UI {
	public class XRChart : XRControl {
		readonly Chart chart;
		public XRChart() {
			chart = new Chart(this);
		}
		public Chart Chart { get { return chart; } }
		public ChartImageType ImageType {
			get { return chart.ImageFormat.ToImageType(); }
			set { chart.ImageFormat = value.ToImageFormat(); }
		}
		/// <summary>
		/// The report's effective data source, which bound filters read by default.
		/// </summary>
		protected virtual object ParentDataSource {
			get { return Report != null ? Report.GetEffectiveDataSource() : null; }
		}
		protected override VisualBrick CreateBrick(VisualBrick[] childrenBricks) {
			return new ChartBrick(this);
		}
		/// <summary>
		/// Bound filters take the current row's value before the brick copies the chart.
		/// </summary>
		protected override void PutStateToBrick(VisualBrick brick, PrintingSystemBase ps) {
			base.PutStateToBrick(brick, ps);
			foreach(DataFilter filter in chart.DataFilters) {
				XRDataFilter xrFilter = filter as XRDataFilter;
				if(xrFilter != null && !xrFilter.ValueBinding.IsNullOrEmpty())
					xrFilter.Value = xrFilter.ValueBinding.GetValue(Report.DataContext, ParentDataSource);
			}
			ChartBrick chartBrick = (ChartBrick)brick;
			chartBrick.Chart = chart;
			chartBrick.Image = chart.CreateImage((int)WidthF, (int)HeightF);
		}
	}
}

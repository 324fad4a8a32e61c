/*
 * An image brick that can hold its own copy of a report chart. Setting Chart builds a
 * ContainerBoundChart tied to the source chart's report and copies the given chart into it. The
 * nested class takes its parent data source from that report's effective data source.
 */
using System.Drawing;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
namespace DevExpress.XtraReports.Native {
	public class ChartBrick : ImageBrick {
		XRChart chart;
		public DevExpress.XtraCharts.Native.Chart Chart {
			get { return chart != null ? chart.Chart : null; }
			set {
				// Assigning null is ignored, and any earlier copy is kept.
				if (value != null) {
					chart = new ContainerBoundChart(((XRChart)value.Container).Report);
					chart.Chart.Assign(value);
				}
			}
		}
		public ChartBrick(XRChart chart)
			: base(chart) {
		}
		public void DisposeControls() {
			if (this.chart != null) {
				this.chart.Dispose();
				this.chart = null;
			}
			if (Image != null) {
				Image.Dispose();
				Image = null;
			}
		}
		public override void Dispose() {
			base.Dispose();
			DisposeControls();
		}
		class ContainerBoundChart : XRChart {
			IDataContainer dataContainer;
			protected override object ParentDataSource {
				get {
					if (dataContainer == null)
						return null;
					return dataContainer.GetEffectiveDataSource();
				}
			}
			public ContainerBoundChart(IDataContainer dataContainer) {
				this.dataContainer = dataContainer;
			}
		}
	}
}

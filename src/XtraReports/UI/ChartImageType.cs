/*
 * Chart picture formats; XRChart.ImageType maps them to and from the chart's format.
 */
namespace DevExpress.XtraReports.UI {
	public enum ChartImageType {
		Metafile,
		Bitmap
	}
}

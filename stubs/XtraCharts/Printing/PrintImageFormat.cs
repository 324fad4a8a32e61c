// Stand-in for the outside charting library: image format of a printed chart.
namespace DevExpress.XtraCharts.Printing {
	public enum PrintImageFormat { Bitmap, Metafile, Svg }
}

// Stand-in for the outside charting library: chart model with image format, filters and a blank picture.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraCharts.Printing;

namespace DevExpress.XtraCharts.Native {
	public class Chart {
		object container;
		PrintImageFormat imageFormat = PrintImageFormat.Bitmap;
		List<DataFilter> dataFilters = new List<DataFilter>();
		public Chart(object container) {
			this.container = container;
		}
		public object Container { get { return container; } }
		public PrintImageFormat ImageFormat { get { return imageFormat; } set { imageFormat = value; } }
		public List<DataFilter> DataFilters { get { return dataFilters; } }
		public void Assign(Chart chart) {
			imageFormat = chart.imageFormat;
			List<DataFilter> copies = new List<DataFilter>();
			foreach(DataFilter filter in chart.dataFilters)
				copies.Add((DataFilter)filter.Clone());
			dataFilters.Clear();
			dataFilters.AddRange(copies);
		}
		public Bitmap CreateImage(int width, int height) {
			return new Bitmap(Math.Max(1, width), Math.Max(1, height));
		}
	}
}

/*
 * Converts between the print image format and the chart image type in both directions, with Bitmap
 * as the only bitmap case.
 */
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraCharts {
    static class ChartImageTypeExtensions {
        public static ChartImageType ToImageType(this PrintImageFormat imageFormat) {
            // Any value other than Bitmap, including one outside the declared members, maps to
            // Metafile.
            if(imageFormat != PrintImageFormat.Bitmap)
                return ChartImageType.Metafile;
            return ChartImageType.Bitmap;
        }
        public static PrintImageFormat ToImageFormat(this ChartImageType imageType) {
            if(imageType == ChartImageType.Bitmap)
                return PrintImageFormat.Bitmap;
            return PrintImageFormat.Metafile;
        }
    }
}

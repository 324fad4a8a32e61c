// Stand-in for the outside printing library: converts values between dpi-based units.
using System.Drawing;

namespace DevExpress.XtraPrinting {
	public static class GraphicsUnitConverter {
		public static float Convert(float value, float fromDpi, float toDpi) {
			return value * toDpi / fromDpi;
		}
		public static SizeF Convert(SizeF value, float fromDpi, float toDpi) {
			return new SizeF(Convert(value.Width, fromDpi, toDpi), Convert(value.Height, fromDpi, toDpi));
		}
	}
}

// Stand-in for the outside printing library: measurement units as dots per inch.
namespace DevExpress.XtraPrinting {
	public static class GraphicsDpi {
		public const float Document = 300f;
		public const float HundredthsOfAnInch = 100f;
		public const float TenthsOfAMillimeter = 254f;
	}
}

/*
 * Fixed 200 by 25 default size kept for the character comb.
 */
using System.Drawing;

namespace DevExpress.XtraReports.Native {
	public static class DefaultSizes {
		public static readonly Size CharacterComb = new Size(200, 25);
	}
}

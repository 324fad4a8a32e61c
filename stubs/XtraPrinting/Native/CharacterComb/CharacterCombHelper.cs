// Stand-in for the outside printing library: size a text takes in character comb cells.
using System;
using System.Drawing;

namespace DevExpress.XtraPrinting.Native.CharacterComb {
	public class CharacterCombHelper {
		CharacterCombInfo info;
		public CharacterCombHelper(CharacterCombInfo info) {
			this.info = info;
		}
		/// <summary>Cells run left to right, then top to bottom; spacing lies only between cells.</summary>
		public SizeF GetTextSize(string text, float width) {
			int length = text == null ? 0 : text.Length;
			float step = info.CellWidth + info.HorizontalSpacing;
			int columns = step > 0 ? (int)Math.Floor((width + info.HorizontalSpacing) / step + 0.0001f) : 1;
			columns = Math.Max(1, columns);
			int rows = Math.Max(1, (length + columns - 1) / columns);
			int cells = Math.Max(1, Math.Min(length, columns));
			return new SizeF(cells * info.CellWidth + (cells - 1) * info.HorizontalSpacing,
				rows * info.CellHeight + (rows - 1) * info.VerticalSpacing);
		}
	}
}

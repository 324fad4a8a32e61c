// Stand-in for the outside printing library: character comb cell sizes.
namespace DevExpress.XtraPrinting.Native.CharacterComb {
	public class CharacterCombInfo {
		public readonly float CellWidth, CellHeight, HorizontalSpacing, VerticalSpacing;
		public CharacterCombInfo(float cellWidth, float cellHeight, float horizontalSpacing, float verticalSpacing) {
			CellWidth = cellWidth;
			CellHeight = cellHeight;
			HorizontalSpacing = horizontalSpacing;
			VerticalSpacing = verticalSpacing;
		}
	}
}

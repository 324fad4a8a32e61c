// Stand-in for the outside printing library: brick printing one character a cell.
namespace DevExpress.XtraPrinting.Native.CharacterComb {
	public class CharacterCombBrick : VisualBrick {
		float cellWidth, cellHeight, cellHorizontalSpacing, cellVerticalSpacing;
		SizeMode cellSizeMode;
		public CharacterCombBrick(IBrickOwner owner) : base(owner) {
		}
		public float CellWidth { get { return cellWidth; } set { cellWidth = value; } }
		public float CellHeight { get { return cellHeight; } set { cellHeight = value; } }
		public float CellHorizontalSpacing { get { return cellHorizontalSpacing; } set { cellHorizontalSpacing = value; } }
		public float CellVerticalSpacing { get { return cellVerticalSpacing; } set { cellVerticalSpacing = value; } }
		public SizeMode CellSizeMode { get { return cellSizeMode; } set { cellSizeMode = value; } }
		public CharacterCombInfo GetCellInfo() {
			return new CharacterCombInfo(cellWidth, cellHeight, cellHorizontalSpacing, cellVerticalSpacing);
		}
	}
}

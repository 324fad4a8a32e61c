// Stand-in for the outside printing library: padding of four integer sides.
namespace DevExpress.XtraPrinting {
	public struct PaddingInfo {
		public static readonly PaddingInfo Empty = new PaddingInfo();
		public int Left, Top, Right, Bottom;
		public PaddingInfo(int left, int right, int top, int bottom) {
			Left = left;
			Right = right;
			Top = top;
			Bottom = bottom;
		}
		public override bool Equals(object obj) {
			return obj is PaddingInfo && this == (PaddingInfo)obj;
		}
		public override int GetHashCode() {
			return ((Left * 31 + Right) * 31 + Top) * 31 + Bottom;
		}
		public static bool operator ==(PaddingInfo a, PaddingInfo b) {
			return a.Left == b.Left && a.Right == b.Right && a.Top == b.Top && a.Bottom == b.Bottom;
		}
		public static bool operator !=(PaddingInfo a, PaddingInfo b) {
			return !(a == b);
		}
	}
}

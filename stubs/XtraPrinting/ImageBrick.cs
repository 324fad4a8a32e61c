// Stand-in for the outside printing library: brick holding a picture.
using System.Drawing;

namespace DevExpress.XtraPrinting {
	public class ImageBrick : VisualBrick {
		Image image;
		public ImageBrick(IBrickOwner owner) : base(owner) {
		}
		public Image Image { get { return image; } set { image = value; } }
	}
}

// Stand-in for the outside printing library: keeps a brick's owner, text and width.
using System;

namespace DevExpress.XtraPrinting {
	public class VisualBrick : IDisposable {
		IBrickOwner owner;
		string text;
		float width;
		public VisualBrick(IBrickOwner owner) {
			this.owner = owner;
		}
		public IBrickOwner BrickOwner { get { return owner; } }
		public string Text { get { return text; } set { text = value; } }
		public float Width { get { return width; } set { width = value; } }
		public virtual void Dispose() {
		}
	}
}

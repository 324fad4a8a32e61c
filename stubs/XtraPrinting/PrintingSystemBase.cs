// Stand-in for the outside printing library: printing system keeping the document's bricks.
using System.Collections.Generic;

namespace DevExpress.XtraPrinting {
	public class PrintingSystemBase {
		List<VisualBrick> bricks = new List<VisualBrick>();
		public List<VisualBrick> Bricks { get { return bricks; } }
	}
}

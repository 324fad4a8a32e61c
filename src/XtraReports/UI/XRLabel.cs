/*
 * Text control that puts its text on its brick after the base width. With AutoWidth it resets the
 * brick width from the text as measured in its font. A global ReportingSettings flag chooses
 * between taking the measured width as is and only widening.
 */
using System;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Native;

namespace DevExpress.XtraReports.UI {
	public class XRLabel : XRControl {
		Font font = new Font(FontFamily.GenericSansSerif, 9.75f);
		StringTrimming textTrimming;
		float angle;
		bool autoWidth;
		public Font Font { get { return font; } set { font = value; } }
		public virtual StringTrimming TextTrimming { get { return textTrimming; } set { textTrimming = value; } }
		public virtual float Angle { get { return angle; } set { angle = value; } }
		public bool AutoWidth { get { return autoWidth; } set { autoWidth = value; } }
		internal virtual bool UseNewAutoWidthBehavior { get { return ReportingSettings.UseNewLabelAutoWidthBehavior; } }
		protected override XRControlScripts CreateScripts() {
			return new XRLabelScripts(this);
		}
		protected void SetTextProperties(VisualBrick brick) {
			brick.Text = Text;
		}
		protected override void PutStateToBrick(VisualBrick brick, PrintingSystemBase ps) {
			base.PutStateToBrick(brick, ps);
			SetTextProperties(brick);
		}
		/// <summary>
		/// The brick's text measured with the label's font, in the control's Dpi.
		/// </summary>
		protected internal virtual SizeF MeasureBrickSize(VisualBrick brick) {
			using(Bitmap bitmap = new Bitmap(1, 1))
			using(Graphics graphics = Graphics.FromImage(bitmap)) {
				// Pixels here match the DpiX used to convert the measured size into the control's
				// Dpi.
				graphics.PageUnit = GraphicsUnit.Pixel;
				SizeF size = graphics.MeasureString(brick.Text, Font);
				return GraphicsUnitConverter.Convert(size, graphics.DpiX, Dpi);
			}
		}
		/// <summary>
		/// With AutoWidth the brick takes the text's width; the old behaviour only lets it grow.
		/// </summary>
		internal override VisualBrick GetBrick(PrintingSystemBase ps) {
			VisualBrick brick = base.GetBrick(ps);
			if(AutoWidth) {
				float width = GraphicsUnitConverter.Convert(MeasureBrickSize(brick).Width, Dpi, GraphicsDpi.Document);
				// Both widths are in document units. Example: a base width of 300 and text 120
				// wide give 120 with the new behaviour but stay 300 with the old; text 400 wide
				// gives 400 either way.
				brick.Width = UseNewAutoWidthBehavior ? width : Math.Max(brick.Width, width);
			}
			return brick;
		}
	}
}

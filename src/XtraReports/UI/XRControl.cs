/*
 * Base report control: it keeps text, appearance values, a width and height measured in its own
 * Dpi, a parent link and a list of owned children. Adding a child through Controls sets the
 * child's parent and converts the child's subtree to the parent's Dpi. GetBrick calls the virtual
 * CreateBrick and then PutStateToBrick, which subclasses override to fill in their own state.
 * Dispose runs down the child tree.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI {
	public class XRControl : IBrickOwner, IDisposable {
		/// <summary>
		/// Adding a control makes this control its parent and brings it to this control's Dpi.
		/// </summary>
		class XRControlCollection : Collection<XRControl> {
			readonly XRControl owner;
			public XRControlCollection(XRControl owner) {
				this.owner = owner;
			}
			protected override void InsertItem(int index, XRControl item) {
				base.InsertItem(index, item);
				item.parent = owner;
				// Example: a label 100 wide at the default 100 Dpi, added under a 254-Dpi band,
				// becomes 254 wide.
				item.SyncDpi(owner.Dpi);
			}
		}
		string name = string.Empty;
		string text = string.Empty;
		XRControl parent;
		readonly XRControlCollection controls;
		BorderSide borders = BorderSide.None;
		BorderDashStyle borderDashStyle = BorderDashStyle.Solid;
		TextAlignment textAlignment = TextAlignment.TopLeft;
		PaddingInfo padding = PaddingInfo.Empty;
		float dpi = GraphicsDpi.HundredthsOfAnInch;
		float widthF;
		float heightF;
		protected XRControlScripts fEventScripts;
		public XRControl() {
			controls = new XRControlCollection(this);
			widthF = DefaultWidth;
			heightF = DefaultHeight;
			// CreateScripts, DefaultWidth and DefaultHeight are virtual calls made in the
			// constructor, so they run before any subclass constructor body and overrides must not
			// need state set there.
			fEventScripts = CreateScripts();
		}
		public string Name { get { return name; } set { name = value; } }
		public virtual string Text { get { return text; } set { text = value; } }
		public XRControl Parent { get { return parent; } }
		public Collection<XRControl> Controls { get { return controls; } }
		/// <summary>
		/// The nearest report up the parent chain; a report is its own.
		/// </summary>
		public XtraReport Report {
			get {
				XRControl control = this;
				// Gives null when no XtraReport is found above, as for a control not yet added
				// anywhere.
				while(control != null && !(control is XtraReport))
					control = control.Parent;
				return (XtraReport)control;
			}
		}
		public virtual BorderSide Borders { get { return borders; } set { borders = value; } }
		public virtual BorderDashStyle BorderDashStyle { get { return borderDashStyle; } set { borderDashStyle = value; } }
		public virtual TextAlignment TextAlignment { get { return textAlignment; } set { textAlignment = value; } }
		public virtual PaddingInfo Padding { get { return padding; } set { padding = value; } }
		[Browsable(false)]
		public float Dpi { get { return dpi; } }
		public float WidthF { get { return widthF; } set { widthF = value; } }
		public float HeightF { get { return heightF; } set { heightF = value; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XRControlScripts Scripts { get { return fEventScripts; } }
		protected internal virtual int DefaultWidth { get { return 100; } }
		protected internal virtual int DefaultHeight { get { return 25; } }
		/// <summary>
		/// Converts the size from the current Dpi to the new one, then syncs the child controls.
		/// </summary>
		protected internal virtual void SyncDpi(float dpi) {
			// Children are visited even when this Dpi already matches, since a child may still
			// hold another Dpi.
			if(dpi != this.dpi) {
				widthF = GraphicsUnitConverter.Convert(widthF, this.dpi, dpi);
				heightF = GraphicsUnitConverter.Convert(heightF, this.dpi, dpi);
				this.dpi = dpi;
			}
			foreach(XRControl control in controls)
				control.SyncDpi(dpi);
		}
		protected virtual XRControlScripts CreateScripts() {
			return new XRControlScripts(this);
		}
		protected virtual VisualBrick CreateBrick(VisualBrick[] childrenBricks) {
			return new VisualBrick(this);
		}
		protected virtual void PutStateToBrick(VisualBrick brick, PrintingSystemBase ps) {
			// Only the width reaches the brick here, converted from the control's Dpi to document
			// units; the shown overrides call this before adding their own state.
			brick.Width = GraphicsUnitConverter.Convert(WidthF, Dpi, GraphicsDpi.Document);
		}
		protected virtual void GetStateFromBrick(VisualBrick brick) {
			Text = brick.Text;
		}
		internal virtual VisualBrick GetBrick(PrintingSystemBase ps) {
			// No child bricks are passed, so controls nested inside this one get no bricks from
			// this call.
			VisualBrick brick = CreateBrick(new VisualBrick[0]);
			PutStateToBrick(brick, ps);
			return brick;
		}
		public virtual void Dispose() {
			foreach(XRControl control in controls)
				control.Dispose();
		}
	}
}

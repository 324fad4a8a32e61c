/*
 * Extends the truncated script set for page breaks by also hiding the size-changed script: its
 * setter ignores values and its getter returns the inherited field.
 */
using System.Drawing.Design;
using DevExpress.Utils.Serializing;
using System.ComponentModel;
using DevExpress.XtraReports.Native;

namespace DevExpress.XtraReports.UI {
    public class XRPageBreakScripts : TruncatedControlScripts {

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never),
        DXHelpExclude(true),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string OnSizeChanged {
            get { return sizeChanged; }
            set { }
        }
        internal XRPageBreakScripts(XRPageBreak control) : base(control) { }
    }
}

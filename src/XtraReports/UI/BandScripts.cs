/*
 * Narrows the script properties a band exposes: four inherited event-script properties are
 * overridden so that each getter returns the inherited field and each setter ignores its value.
 * Together with the attributes, this keeps these scripts out of the property grid, IntelliSense
 * and both serializers, and assigning to them has no effect. Script properties that are not
 * overridden here pass through from TruncatedControlScripts unchanged.
 */
using System.Drawing.Design;
using System.ComponentModel;
using DevExpress.XtraReports.Native;
using DevExpress.Utils.Serializing;

namespace DevExpress.XtraReports.UI {
    [DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.BandScripts")]
    public class BandScripts : TruncatedControlScripts {
        [
        Browsable(false),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden),
        DXHelpExclude(true),
        EditorBrowsable(EditorBrowsableState.Never),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string OnLocationChanged {
            get { return locationChanged; }
            // The empty setter drops any value written here, null included, so a band cannot take
            // a location-changed script through this property. The getter keeps returning whatever
            // the base field already holds.
            set { }
        }

        [
        XtraSerializableProperty(XtraSerializationVisibility.Hidden),
        DXHelpExclude(true), Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string OnParentChanged {
            get { return parentChanged; }
            set { }
        }

        [
        Browsable(false),
        DXHelpExclude(true),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden),
        EditorBrowsable(EditorBrowsableState.Never),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string OnPrintOnPage {
            get { return printOnPage; }
            set { }
        }

        [
        Browsable(false),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden),
        DXHelpExclude(true),
        EditorBrowsable(EditorBrowsableState.Never),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string OnSizeChanged {
            get { return sizeChanged; }
            set { }
        }

        internal BandScripts(XRControl control)
            : base(control) {
        }

    }
}

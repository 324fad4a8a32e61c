/*
 * Hides a fixed set of inherited control event scripts from design time and serialization:
 * evaluate binding, draw, HTML item creation, the preview click and mouse events, text changes and
 * print-on-page. Each override returns the inherited field from its getter and discards any value
 * in its setter, so these scripts cannot be set through the properties. The band and page-break
 * script classes build on this set and hide further properties in the same way.
 */
using System.ComponentModel;
using DevExpress.XtraReports.Native;
using DevExpress.Utils.Serializing;
using System.Drawing.Design;

namespace DevExpress.XtraReports.UI {
    public class TruncatedControlScripts : XRControlScripts {
        /// <summary>
        /// Every override here shares this attribute pattern: Browsable(false) keeps the property
        /// off the property grid, EditorBrowsable Never keeps it out of IntelliSense, and the two
        /// serialization-visibility settings keep it out of designer code and Xtra serialization
        /// output.
        /// </summary>
        [
        Browsable(false),
        DXHelpExclude(true),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        EditorBrowsable(EditorBrowsableState.Never)]
        public override string OnEvaluateBinding {
            get { return evaluateBinding; }
            // An assignment is dropped without error. The getter still reads the base field, so a
            // value the base class places in that field stays readable here.
            set { }
        }

        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden),
        DXHelpExclude(true), Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never)]
        public override string OnDraw {
            get { return draw; }
            set { }
        }

        [
        Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never),
        DXHelpExclude(true),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string OnHtmlItemCreated {
            get { return htmlItemCreated; }
            set { }
        }

        [
        Browsable(false),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden),
        DXHelpExclude(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        EditorBrowsable(EditorBrowsableState.Never)]
        public override string OnPreviewClick {
            get { return previewClick; }
            set { }
        }

        [
        Browsable(false),
        DXHelpExclude(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        EditorBrowsable(EditorBrowsableState.Never),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden)]
        public override string OnPreviewDoubleClick {
            get { return previewDoubleClick; }
            set { }
        }

        [
        Browsable(false),
        DXHelpExclude(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        EditorBrowsable(EditorBrowsableState.Never),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden)]
        public override string OnPreviewMouseDown {
            get { return previewMouseDown; }
            set { }
        }

        [
        Browsable(false),
        DXHelpExclude(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        EditorBrowsable(EditorBrowsableState.Never),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden)]
        public override string OnPreviewMouseMove {
            get { return previewMouseMove; }
            set { }
        }

        [
        Browsable(false),
        DXHelpExclude(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        EditorBrowsable(EditorBrowsableState.Never),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden)]
        public override string OnPreviewMouseUp {
            get { return previewMouseUp; }
            set { }
        }

        [
        Browsable(false),
        DXHelpExclude(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        EditorBrowsable(EditorBrowsableState.Never),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden)]
        public override string OnTextChanged {
            get { return textChanged; }
            set { }
        }

        /// <summary>
        /// OnPrintOnPage is hidden here as well, so each class deriving from this one loses
        /// print-on-page scripting through this property unless it overrides the property again
        /// with a working setter.
        /// </summary>
        [
        Browsable(false),
        DXHelpExclude(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        EditorBrowsable(EditorBrowsableState.Never),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden)]
        public override string OnPrintOnPage {
            get { return printOnPage; }
            set { }
        }
        /// <summary>
        /// This constructor is public, unlike the constructors of the other script classes shown,
        /// so code outside the assembly may build this narrowed set for any XRControl.
        /// </summary>
        public TruncatedControlScripts(XRControl control)
            : base(control) {
        }
    }
}

/*
 * Defines a label-derived report control that prints its text with one character per cell, plus a
 * small holder of three designer flags. The control keeps cell width, height and spacing in its
 * own Dpi units. SyncDpi rescales them when that resolution changes, and PutStateToBrick hands
 * them to a CharacterCombBrick converted to document DPI. GetStateFromBrick reverses the
 * conversion, and MeasureBrickSize asks a CharacterCombHelper for the text size in document units
 * and converts it back. Padding, trimming and rotation are fixed and hidden, because the cell grid
 * replaces them. DesignerOptions reports whether any of its flags differs from its default.
 */
#pragma warning disable 1591

using System;
using DevExpress.Utils;
using DevExpress.Utils.Design;
using DevExpress.Utils.Serializing;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Native;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.Serialization;
using DevExpress.XtraReports.Localization;
using DevExpress.XtraReports.UserDesigner;

using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native.CharacterComb;

namespace DevExpress.XtraReports.UI
{
    [
    XRDesigner("DevExpress.XtraReports.Design.XRCharacterCombDesigner," + AssemblyInfo.SRAssemblyReportsExtensions),
    Designer("DevExpress.XtraReports.Design._XRCharacterCombDesigner,DevExpress.XtraReports.v17.1.Design, Version=17.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a"),
    ToolboxBitmap24("DevExpress.XtraReports.Images.Toolbox24x24.XRCharacterComb.png," + AssemblyInfo.SRAssemblyReportsExtensions),
    ToolboxBitmap32("DevExpress.XtraReports.Images.Toolbox32x32.XRCharacterComb.png," + AssemblyInfo.SRAssemblyReportsExtensions),
    ToolboxSvgImage("DevExpress.XtraReports.SvgImages.Controls.XRCharacterComb.svg," + AssemblyInfo.SRAssemblyReportsExtensions),
    ToolboxTabName("DX.17.1: Report Controls"),
    ToolboxItem(true),
    ToolboxBitmap(typeof(ResFinder), "Bitmaps256.XRCharacterComb.bmp"),
    DXDisplayName(typeof(ResFinder), "PropertyNamesRes", "DevExpress.XtraReports.UI.XRCharacterComb", "Character Comb"),
    XRToolboxSubcategory(SubCategory.IntermediateControl, 6),
    Description("Displays text in a report so that each character is printed in an individual cell."),
    DefaultBindableProperty("Text"),
    DefaultProperty("Text")]
    public class XRCharacterComb : XRLabel
    {
        /// <summary>
        /// The DefaultValue attributes below reuse these constants, so the designer writes a
        /// property out only when its value differs from them.
        /// </summary>
        const float DefaultCellHeight = 25;
        const float DefaultCellWidth = 25;
        const float DefaultCellHorizontalSpacing = 0;
        const float DefaultCellVerticalSpacing = 0;
        const SizeMode DefaultCellSizeMode = SizeMode.AutoSize;

        /// <summary>
        /// These backing fields are in the control's current Dpi units, not document units; SyncDpi
        /// and the brick conversions depend on that.
        /// </summary>
        float cellWidth = DefaultCellWidth;
        float cellHeight = DefaultCellHeight;
        float cellHorizontalSpacing = DefaultCellHorizontalSpacing;
        float cellVerticalSpacing = DefaultCellVerticalSpacing;
        SizeMode cellSizeMode = DefaultCellSizeMode;

        public XRCharacterComb() {
            // Setting all borders here matches the DefaultValue(BorderSide.All) on the Borders
            // override, so a new comb's borders are not serialized as a change.
            Borders = DevExpress.XtraPrinting.BorderSide.All;
        }

        [
        TypeConverter(typeof(CellWidthConverter)),
        Category("Layout"),
        DevExpressXtraReportsLocalizedDescription("XRCharacterCombCellWidth"),
        SRCategory(ReportStringId.CatLayout),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XRCharacterComb.CellWidth"),
        XtraSerializableProperty,
        DefaultValue(DefaultCellWidth),
        Localizable(true)
        ]
        public float CellWidth {
            get { return cellWidth; }
            // Zero or negative sizes are rejected, so CellWidth = 0 throws while 0.5 is stored.
            set {
                ValidateCellSizeValue(value, "CellWidth");
                cellWidth = value;
            }
        }

        [
        TypeConverter(typeof(CellHeightConverter)),
        Category("Layout"),
        DevExpressXtraReportsLocalizedDescription("XRCharacterCombCellHeight"),
        SRCategory(ReportStringId.CatLayout),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XRCharacterComb.CellHeight"),
        XtraSerializableProperty,
        DefaultValue(DefaultCellHeight),
        Localizable(true)
        ]
        public float CellHeight {
            get { return cellHeight; }
            set {
                ValidateCellSizeValue(value, "CellHeight");
                cellHeight = value;
            }
        }

        [
        Category("Layout"),
        DevExpressXtraReportsLocalizedDescription("XRCharacterCombCellHorizontalSpacing"),
        SRCategory(ReportStringId.CatLayout),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XRCharacterComb.CellHorizontalSpacing"), XtraSerializableProperty,
        DefaultValue(DefaultCellHorizontalSpacing),
        Localizable(true)
        ]
        public float CellHorizontalSpacing {
            get { return cellHorizontalSpacing; }
            // Spacing may be zero, which is the default, but never negative: -1 throws, 0 is kept.
            set {
                ValidateCellSpacingValue(value, "CellHorizontalSpacing");
                cellHorizontalSpacing = value;
            }
        }

        [
        Category("Layout"),
        DevExpressXtraReportsLocalizedDescription("XRCharacterCombCellVerticalSpacing"),
        SRCategory(ReportStringId.CatLayout),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XRCharacterComb.CellVerticalSpacing"), XtraSerializableProperty,
        DefaultValue(DefaultCellVerticalSpacing),
        Localizable(true)
        ]
        public float CellVerticalSpacing {
            get { return cellVerticalSpacing; }
            set {
                ValidateCellSpacingValue(value, "CellVerticalSpacing");
                cellVerticalSpacing = value;
            }
        }


        [
        Category("Layout"),
        DevExpressXtraReportsLocalizedDescription("XRCharacterCombCellSizeMode"),
        SRCategory(ReportStringId.CatLayout),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XRCharacterComb.CellSizeMode"), XtraSerializableProperty,
        DefaultValue(DefaultCellSizeMode),
        NotifyParentProperty(true),
        RefreshProperties(RefreshProperties.All),
        Localizable(true)
        ]
        public SizeMode CellSizeMode {
            // No validation is applied to the mode. RefreshProperties.All makes a property grid
            // re-read every property after a change.
            get { return cellSizeMode; }
            set { cellSizeMode = value; }
        }

        /// <summary>
        /// Only the type converter changes here; storage stays in the base class.
        /// </summary>
        [TypeConverter(typeof(SimpleBorderDashStyleValuesConverter))]
        public override BorderDashStyle BorderDashStyle
        {
            get { return base.BorderDashStyle; }
            set { base.BorderDashStyle = value; }
        }


        [
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XRCharacterComb.Scripts"),
        DevExpressXtraReportsLocalizedDescription("XRCharacterCombScripts"),
        XtraSerializableProperty(XtraSerializationVisibility.Content),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        SRCategory(ReportStringId.CatBehavior)
        ]
        public new XRCharacterCombScripts Scripts
        {
            // The cast holds because CreateScripts, the override below, builds the script object
            // as XRCharacterCombScripts.
            get { return (XRCharacterCombScripts) fEventScripts; }
        }

        protected override XRControlScripts CreateScripts()
        {
            return new XRCharacterCombScripts(this);
        }

        /// <summary>
        /// Follows the ShouldSerialize naming pattern from System.ComponentModel, so the scripts
        /// are written out only when some script differs from its default.
        /// </summary>
        bool ShouldSerializeScripts()
        {
            return !fEventScripts.IsDefault();
        }

        void ValidateCellSizeValue(float value, string propName)
        {
            if(value <= 0) throw new ArgumentOutOfRangeException(propName);
        }

        void ValidateCellSpacingValue(float value, string propName)
        {
            if(value < 0) throw new ArgumentOutOfRangeException(propName);
        }

        [DefaultValue(BorderSide.All)]
        public override DevExpress.XtraPrinting.BorderSide Borders {
            // This override only attaches the DefaultValue matching the constructor; it adds no
            // behavior.
            get { return base.Borders; }
            set { base.Borders = value; }
        }

        /// <summary>
        /// Only the editor used for picking an alignment is swapped; the value is still stored by
        /// the base.
        /// </summary>
        [Editor("DevExpress.XtraReports.Design.SimpleTextAlignmentEditor,DevExpress.Utils.v17.1.UI, Version=17.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
        public override TextAlignment TextAlignment {
            get { return base.TextAlignment; }
            set { base.TextAlignment = value; }
        }

        [
        EditorBrowsable(EditorBrowsableState.Never),
        Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DXHelpExclude(true),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden)
        ]
        public override PaddingInfo Padding {
            // Always reports empty padding and ignores assignments, since the cell layout sets the
            // spacing. The attributes hide it from the property grid, IntelliSense and both
            // serializers.
            get { return PaddingInfo.Empty; }
            set { }
        }

        [
        EditorBrowsable(EditorBrowsableState.Never),
        Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DXHelpExclude(true),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden)
        ]
        public override StringTrimming TextTrimming {
            // Always reports no trimming and discards writes, so text is never trimmed with
            // ellipses inside the comb.
            get { return StringTrimming.None; }
            set { }
        }

        [
        EditorBrowsable(EditorBrowsableState.Never),
        Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DXHelpExclude(true),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden)
        ]
        public override float Angle {
            // Rotation is fixed at 0 degrees, and set calls are ignored.
            get { return 0; }
            set { }
        }

        internal override bool UseNewAutoWidthBehavior {
            get { return true; }
        }

        protected internal override int DefaultWidth { get { return DefaultSizes.CharacterComb.Width; } }
        protected internal override int DefaultHeight { get { return DefaultSizes.CharacterComb.Height; } }

        protected internal override void SyncDpi(float dpi) {
            // When the resolution is unchanged, nothing is rescaled, which avoids rounding drift
            // from repeated conversions.
            if(dpi != Dpi) {
                // The fields are converted from the current Dpi before the base call receives the
                // new value. They are written directly, so the size and spacing checks in the
                // setters are skipped here.
                cellWidth = GraphicsUnitConverter.Convert(cellWidth, Dpi, dpi);
                cellHeight = GraphicsUnitConverter.Convert(cellHeight, Dpi, dpi);
                cellHorizontalSpacing = GraphicsUnitConverter.Convert(cellHorizontalSpacing, Dpi, dpi);
                cellVerticalSpacing = GraphicsUnitConverter.Convert(cellVerticalSpacing, Dpi, dpi);
            }
            base.SyncDpi(dpi);
        }

        protected override VisualBrick CreateBrick(VisualBrick[] childrenBricks) {
            // The child bricks are ignored; the comb is always a single CharacterCombBrick that
            // draws its cells itself.
            return new CharacterCombBrick(this);
        }

        protected override void PutStateToBrick(VisualBrick brick, PrintingSystemBase ps) {
            // The base state and text properties go first; the comb-specific cell layout is then
            // added on top of them.
            base.PutStateToBrick(brick, ps);

            SetTextProperties(brick);

            // This cast relies on the brick having come from CreateBrick above.
            CharacterCombBrick charBrick = (CharacterCombBrick) brick;

            // The brick stores sizes in document DPI, so each value is converted from the
            // control's Dpi before it is assigned.
            charBrick.CellWidth = GraphicsUnitConverter.Convert(CellWidth, Dpi, GraphicsDpi.Document);
            charBrick.CellHeight = GraphicsUnitConverter.Convert(CellHeight, Dpi, GraphicsDpi.Document);
            charBrick.CellHorizontalSpacing = GraphicsUnitConverter.Convert(CellHorizontalSpacing, Dpi, GraphicsDpi.Document);
            charBrick.CellVerticalSpacing = GraphicsUnitConverter.Convert(CellVerticalSpacing, Dpi, GraphicsDpi.Document);
            charBrick.CellSizeMode = CellSizeMode;
        }

        protected override void GetStateFromBrick(VisualBrick brick)
        {
            base.GetStateFromBrick(brick);
            CharacterCombBrick charBrick = (CharacterCombBrick) brick;

            // Going through the property setters means the size and spacing checks run again. A
            // brick that holds a zero cell width or a negative spacing makes this throw.
            CellWidth = GraphicsUnitConverter.Convert(charBrick.CellWidth, GraphicsDpi.Document, Dpi);
            CellHeight = GraphicsUnitConverter.Convert(charBrick.CellHeight, GraphicsDpi.Document, Dpi);
            CellHorizontalSpacing = GraphicsUnitConverter.Convert(charBrick.CellHorizontalSpacing, GraphicsDpi.Document, Dpi);
            CellVerticalSpacing = GraphicsUnitConverter.Convert(charBrick.CellVerticalSpacing, GraphicsDpi.Document, Dpi);
            CellSizeMode = charBrick.CellSizeMode;
        }

        protected internal override SizeF MeasureBrickSize(VisualBrick brick) {
            // The cell layout comes from the brick rather than the control, so the measurement
            // matches what the brick will draw.
            CharacterCombInfo cellInfo = ((CharacterCombBrick) brick).GetCellInfo();
            // The text is laid out within the brick's current width, which is in document units
            // like the cell info. The returned size is in those units too.
            SizeF textSize = new CharacterCombHelper(cellInfo).GetTextSize(brick.Text, brick.Width);

            // The result is converted back to the control's Dpi, because callers size the control
            // in its own units.
            return GraphicsUnitConverter.Convert(textSize, GraphicsDpi.Document, Dpi);
        }
    }
}
namespace DevExpress.XtraReports.UI {
    using System.ComponentModel;
    using DevExpress.XtraReports.Native;
    using System.Drawing.Design;
    using DevExpress.XtraReports.Localization;
    using DevExpress.Utils.Design;
    using DevExpress.Utils.Serializing;

    #region XtraReport.DesignerOptions
    /// <summary>
    /// Holds three designer flags, all true by default.
    /// </summary>
    [DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XtraReport.DesignerOptions"),
    DevExpressXtraReportsLocalizedDescription("XtraReportDesignerOptions")]
    public class DesignerOptions {
        /// <summary>
        /// Each of these fields starts true, matching the DefaultValue(true) on its property.
        /// </summary>
        private bool showDesignerHints = true;
        private bool showExportWarnings = true;
        private bool showPrintingWarnings = true;

        public DesignerOptions() { }

        /// <summary>
        /// This flag is plain storage with no side effects on set. The attributes give it a display
        /// name, a localized description and the design category.
        /// </summary>
        [DefaultValue(true), NotifyParentProperty(true), XtraSerializableProperty,
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XtraReport.ShowPrintingWarnings"),
        TypeConverter(typeof(BooleanTypeConverter)),
        DevExpressXtraReportsLocalizedDescription("DesignerOptionsShowPrintingWarnings"),
        SRCategory(ReportStringId.CatDesign)
        ]
        public bool ShowPrintingWarnings { get { return showPrintingWarnings; } set { showPrintingWarnings = value; } }

        [DefaultValue(true), NotifyParentProperty(true), XtraSerializableProperty,
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XtraReport.ShowExportWarnings"),
        TypeConverter(typeof(BooleanTypeConverter)),
        DevExpressXtraReportsLocalizedDescription("DesignerOptionsShowExportWarnings"),
        SRCategory(ReportStringId.CatDesign)
        ]
        public bool ShowExportWarnings { get { return showExportWarnings; } set { showExportWarnings = value; } }

        [DefaultValue(true), NotifyParentProperty(true), XtraSerializableProperty,
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XtraReport.ShowDesignerHints"),
        TypeConverter(typeof(BooleanTypeConverter)),
        DevExpressXtraReportsLocalizedDescription("DesignerOptionsShowDesignerHints"),
        SRCategory(ReportStringId.CatDesign)
        ]
        public bool ShowDesignerHints { get { return showDesignerHints; } set { showDesignerHints = value; } }

        /// <summary>
        /// Returns true when at least one flag has been turned off. For example, with only
        /// ShowDesignerHints set to false, this returns true. With all three left true it returns
        /// false, so an object left at its defaults can be skipped when saving.
        /// </summary>
        internal bool ShouldSerialize() {
            return !this.showDesignerHints ||
                !this.showExportWarnings ||
                !this.showPrintingWarnings;
        }
    }
    #endregion    
}
#pragma warning restore 1591

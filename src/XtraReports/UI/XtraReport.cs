/*
 * Root control holding the script language, unit, calculated fields, designer options, a data
 * context and a printing system. CreateDocument rebuilds the printing system's brick list from the
 * report's bands, and XRChart reads DataContext when filling bound filters.
 */
using System.ComponentModel;
using DevExpress.Data.Browsing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI {
	public class XtraReport : XtraReportBase, IReport {
		ScriptLanguage scriptLanguage = ScriptLanguage.CSharp;
		ReportUnit reportUnit = ReportUnit.HundredthsOfAnInch;
		readonly CalculatedFieldCollection calculatedFields;
		readonly DesignerOptions designerOptions = new DesignerOptions();
		readonly DataContext dataContext = new DataContext();
		readonly PrintingSystemBase printingSystem = new PrintingSystemBase();
		public XtraReport() {
			calculatedFields = new CalculatedFieldCollection(this);
		}
		public ScriptLanguage ScriptLanguage { get { return scriptLanguage; } set { scriptLanguage = value; } }
		/// <summary>
		/// Setting the unit brings every control to its Dpi: 100 or 254.
		/// </summary>
		public ReportUnit ReportUnit {
			get { return reportUnit; }
			set {
				reportUnit = value;
				// Setting the same unit again still calls SyncDpi, which then only recurses
				// without converting sizes.
				SyncDpi(value == ReportUnit.TenthsOfAMillimeter ? GraphicsDpi.TenthsOfAMillimeter : GraphicsDpi.HundredthsOfAnInch);
			}
		}
		public CalculatedFieldCollection CalculatedFields { get { return calculatedFields; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public DesignerOptions DesignerOptions { get { return designerOptions; } }
		bool ShouldSerializeDesignerOptions() {
			return designerOptions.ShouldSerialize();
		}
		[Browsable(false)]
		public DataContext DataContext { get { return dataContext; } }
		[Browsable(false)]
		public PrintingSystemBase PrintingSystem { get { return printingSystem; } }
		/// <summary>
		/// Lays out a new document: a brick for each control of each band, in order.
		/// </summary>
		public void CreateDocument() {
			// Clearing first keeps repeated calls from piling up bricks. Only two levels are
			// walked: each direct child is treated as a band, and its direct children get one
			// brick each, so a band holding a comb, a label and a chart yields those three bricks
			// in order.
			printingSystem.Bricks.Clear();
			foreach(XRControl band in Controls)
				foreach(XRControl control in band.Controls)
					printingSystem.Bricks.Add(control.GetBrick(printingSystem));
		}
		protected override XRControlScripts CreateScripts() {
			return new XtraReportScripts(this);
		}
		public override void Dispose() {
			base.Dispose();
			calculatedFields.Dispose();
		}
	}
}

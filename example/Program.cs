/*
 * Builds a one-band report over two anonymous rows, lays it out and prints each brick's type, text
 * and width, then the chart filter's value. It also serializes a descending group field to an XML
 * element, echoes a pivot prefilter string, tries a noninteractive preview and prints the wizard's
 * next page type.
 */
using System;
using System.Linq;
using System.Xml;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Serialization;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UI.PivotGrid;
using DevExpress.XtraReports.Wizards;
using DevExpress.XtraReports.Wizards.Presenters;

class Program {
	static void Main() {
		var rows = new[] { new { CategoryID = 7, Name = "Tea" }, new { CategoryID = 9, Name = "Coffee" } }.ToList();
		// Setting ReportUnit in the initializer syncs the report to the tenths-of-a-millimetre Dpi
		// before any band exists.
		XtraReport report = new XtraReport { ReportUnit = ReportUnit.TenthsOfAMillimeter, DataSource = rows };
		Band band = new Band();
		// The band still ends up at the report's Dpi because insertion syncs each added control to
		// its new parent, and the controls added below then follow the band.
		report.Controls.Add(band);
		band.Controls.Add(new XRCharacterComb { Text = "ABC123" });
		band.Controls.Add(new XRLabel { Text = "Category list", AutoWidth = true });
		XRChart chart = new XRChart();
		XRDataFilter filter = new XRDataFilter("CategoryID", "System.Int32", DataFilterCondition.Equal, null, "CategoryID");
		chart.Chart.DataFilters.Add(filter);
		band.Controls.Add(chart);
		report.CreateDocument();
		foreach(VisualBrick brick in report.PrintingSystem.Bricks)
			Console.WriteLine("{0}: text '{1}', width {2}", brick.GetType().Name, brick.Text, brick.Width);
		Console.WriteLine("Chart filter value: " + filter.Value);

		GroupHeaderBand header = new GroupHeaderBand();
		header.GroupFields.Add(new GroupField("Name", XRColumnSortOrder.Descending));
		XmlElement element = new XmlDocument().CreateElement("GroupField");
		((IXRSerializable)header.GroupFields[0]).SerializeProperties(new XRSerializer(element));
		Console.WriteLine("Group field: " + element.OuterXml);

		XRPrefilter prefilter = new XRPrefilter(new PivotGridData());
		prefilter.CriteriaString = "[CategoryID]>7 or [Name]='Tea'";
		Console.WriteLine("Prefilter: " + prefilter.CriteriaString);

		try {
			// A thrown exception only prints its message, so the wizard step below still runs.
			new ReportPrintContextNoninteractive().CreateTool(report).ShowPreview();
		} catch(Exception e) {
			Console.WriteLine("Preview refused: " + e.Message);
		}

		ReportWizardSettings settings = new ReportWizardSettings { NextPageType = typeof(ObjectConstructorParametersPageEx<>) };
		var page = new ObjectConstructorParametersPageEx<XtraReportModel>(null, null, null, settings);
		Console.WriteLine("Wizard next page: " + page.GetNextPageType());
	}
}

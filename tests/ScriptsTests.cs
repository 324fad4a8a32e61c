/*
 * Tests check the script holders attached to report controls. Once placed in a report, each
 * control type yields its own Scripts holder type. Each event property of a holder either keeps a
 * procedure name or drops it, depending on whether the type offers that event. Holders take their
 * script language and component name from the owning control and report.
 */
using System;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using Xunit;

namespace Reports.Tests {
	public class ScriptsTests {
		[Fact]
		public void EachControlInAReportCreatesItsOwnHolder() {
			var report = new XtraReport();
			var band = new Band();
			report.Controls.Add(band);
			// Five controls go into the band and three bands go directly into the report. The
			// holders array lists the expected Scripts types in the same order, controls first and
			// then bands.
			var controls = new XRControl[] { new XRControl(), new XRLabel(), new XRCharacterComb(), new SubreportBase(), new XRPageBreak() };
			var bands = new XRControl[] { new GroupBand(), new GroupHeaderBand(), new XtraReportBase() };
			var holders = new[] { typeof(XRControlScripts), typeof(XRLabelScripts), typeof(XRCharacterCombScripts), typeof(SubreportBaseScripts), typeof(XRPageBreakScripts),
				typeof(GroupBandScripts), typeof(GroupHeaderBandScripts), typeof(XtraReportBaseScripts) };
			foreach(XRControl c in controls)
				band.Controls.Add(c);
			foreach(XRControl b in bands)
				report.Controls.Add(b);
			Assert.IsType<XtraReportScripts>(report.Scripts);
			Assert.IsType<BandScripts>(band.Scripts);
			for(int i = 0; i < holders.Length; i++)
				Assert.IsType(holders[i], (i < controls.Length ? controls[i] : bands[i - controls.Length]).Scripts);
		}

		[Theory]
		[InlineData(typeof(XRLabel), "OnSummaryCalculated", true)]
		[InlineData(typeof(GroupHeaderBand), "OnBandLevelChanged", true)]
		[InlineData(typeof(GroupHeaderBand), "OnSortingSummaryReset", true)]
		[InlineData(typeof(XtraReport), "OnDataSourceDemanded", true)]
		[InlineData(typeof(XtraReport), "OnFillEmptySpace", true)]
		[InlineData(typeof(XtraReport), "OnParametersRequestSubmit", true)]
		[InlineData(typeof(XRControl), "OnDraw", true)]
		[InlineData(typeof(Band), "OnDraw", false)]
		[InlineData(typeof(Band), "OnSizeChanged", false)]
		[InlineData(typeof(Band), "OnLocationChanged", false)]
		[InlineData(typeof(XRPageBreak), "OnSizeChanged", false)]
		[InlineData(typeof(XRTableScripts), "OnTextChanged", false)]
		[InlineData(typeof(XRTableScripts), "OnHtmlItemCreated", false)]
		[InlineData(typeof(XRLineScripts), "OnTextChanged", false)]
		[InlineData(typeof(XRGaugeScripts), "OnTextChanged", false)]
		[InlineData(typeof(XRSparklineScripts), "OnTextChanged", false)]
		[InlineData(typeof(XRShapeScripts), "OnTextChanged", false)]
		[InlineData(typeof(XRPictureboxScripts), "OnTextChanged", false)]
		[InlineData(typeof(XRPanelScripts), "OnTextChanged", false)]
		public void VisibleScriptIsKeptAndFoundHiddenIsDropped(Type kind, string property, bool visible) {
			// Kinds that derive from XRControl are created and asked for their holder. The other
			// rows name a holder type directly, which is constructed around a plain XRControl.
			var s = typeof(XRControl).IsAssignableFrom(kind) ? ((XRControl)Activator.CreateInstance(kind)).Scripts
				: (XRControlScripts)Activator.CreateInstance(kind, new XRControl());
			var p = s.GetType().GetProperty(property);
			// The event name is the property name without the "On" prefix, so OnDraw gives Draw.
			string ev = property.Substring(2);
			Assert.True(s.IsDefault());
			Assert.False(s.ContainEvent(ev));
			// Assigning "x" is kept only for events the type offers. For any other event the value
			// reads back empty, ContainEvent stays false and the holder stays default.
			p.SetValue(s, "x", null);
			Assert.Equal(visible ? "x" : "", p.GetValue(s, null));
			Assert.Equal(visible, s.ContainEvent(ev));
			Assert.Equal(!visible, s.IsDefault());
			Assert.False(s.ContainEvent("Nope"));
			// Clearing the value back to empty returns the holder to its default state.
			p.SetValue(s, "", null);
			Assert.True(s.IsDefault());
		}

		[Fact]
		public void SummaryHolderIsCSharpAndUnnamed() {
			var summary = new XRSummaryScripts { OnRowChanged = "r" };
			// GetProcName looks up the procedure by the event name, without the "On" prefix.
			Assert.Equal("r", summary.GetProcName("RowChanged"));
			var label = new XRLabel { Name = "label1" };
			// A label outside any report reports CSharp. Once placed under a report set to
			// VisualBasic, its holder reports VisualBasic, while the standalone summary holder
			// stays CSharp.
			Assert.Equal(ScriptLanguage.CSharp, label.Scripts.ScriptLanguage);
			var report = new XtraReport { ScriptLanguage = ScriptLanguage.VisualBasic };
			var band = new Band();
			report.Controls.Add(band);
			band.Controls.Add(label);
			Assert.Equal(ScriptLanguage.VisualBasic, label.Scripts.ScriptLanguage);
			Assert.Equal(ScriptLanguage.CSharp, summary.ScriptLanguage);
			// ComponentName follows the owning control's Name, and a holder built with no control
			// reports an empty name.
			Assert.Equal("label1", label.Scripts.ComponentName);
			Assert.Equal("", summary.ComponentName);
		}
	}
}

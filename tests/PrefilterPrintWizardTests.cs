/*
 * Tests check how several report tools behave: a pivot prefilter that keeps its condition both as
 * parsed criteria and as normalized text, a noninteractive print context whose tool refuses to
 * preview or print, a wizard page whose next page comes from settings, and edit options that
 * report whether they need saving. Each test builds its own objects and shares no state, so tests
 * can run in any order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.Utils.Serializing;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UI.PivotGrid;
using DevExpress.XtraReports.Wizards;
using DevExpress.XtraReports.Wizards.Presenters;
using Xunit;

namespace Reports.Tests {
	public class PrefilterPrintWizardTests {
		[Fact]
		public void Prefilter_ParsesAndRewritesCriteriaString() {
			PivotGridData data = new PivotGridData();
			XRPrefilter prefilter = new XRPrefilter(data);
			// The input uses lowercase "and" and no spaces, and the doubled quote escapes the
			// apostrophe inside the string literal. Reading the text back shows spaced operators
			// and "And", with the escape kept.
			prefilter.CriteriaString = "[Year]>2000 and [Name]='O''Brien'";
			Assert.IsType<GroupOperator>(prefilter.Criteria);
			Assert.Equal("[Year] > 2000 And [Name] = 'O''Brien'", prefilter.CriteriaString);
			Assert.Same(data, prefilter.Data);
		}
		[Fact]
		public void Prefilter_EmptyTextClearsAndBadTextThrows() {
			XRPrefilter prefilter = new XRPrefilter(new PivotGridData());
			prefilter.CriteriaString = "[Year] > 1";
			// Setting empty text after a valid condition clears it: Criteria becomes null, and the
			// text reads back as empty rather than null.
			prefilter.CriteriaString = "";
			Assert.Null(prefilter.Criteria);
			Assert.Equal("", prefilter.CriteriaString);
			// A dangling operator cannot be parsed, so the setter throws the parser exception.
			Assert.Throws<CriteriaParserException>(() => prefilter.CriteriaString = "[Year] >");
		}
		[Fact]
		public void Prefilter_SavesConditionOnlyAsText() {
			XRPrefilter prefilter = new XRPrefilter(new PivotGridData());
			prefilter.CriteriaString = "[Year] > 2000";
			PropertyDescriptorCollection props = TypeDescriptor.GetProperties(prefilter);
			// Only the text property is marked for serialization. The parsed Criteria reports
			// nothing to save even while a condition is set, so saved layouts hold the condition
			// once, as text.
			Assert.False(props["Criteria"].ShouldSerializeValue(prefilter));
			Assert.NotNull(props["CriteriaString"].Attributes[typeof(XtraSerializablePropertyAttribute)]);
		}
		[Fact]
		public void PrintContext_NoninteractiveToolThrowsMissingAssembly() {
			IReportPrintTool tool = new ReportPrintContextNoninteractive().CreateTool(new XtraReport());
			// Preview and print go through the same assertion: each must throw, and the message
			// must name the printing assembly that is not available.
			foreach(Action call in new Action[] { tool.ShowPreview, tool.Print })
				Assert.Contains("DevExpress.XtraPrinting.v17.1", Assert.Throws<MissingAssemblyException>(call).Message);
		}
		[Theory]
		[InlineData(typeof(List<>), typeof(List<XtraReportModel>))]
		[InlineData(typeof(string), typeof(string))]
		[InlineData(null, null)]
		public void WizardPage_MovesOnToSettingsPage(Type pageType, Type expected) {
			// NextPageType comes back unchanged whether it is a generic definition, an unrelated
			// type or null, as the three data rows show.
			ReportWizardSettings settings = new ReportWizardSettings { NextPageType = pageType };
			var page = new ObjectConstructorParametersPageEx<XtraReportModel>(null, null, null, settings);
			Assert.False(page.FinishEnabled);
			Assert.True(page.MoveNextEnabled);
			Assert.Equal(expected, page.GetNextPageType());
		}
		[Fact]
		public void WizardPage_WithoutSettingsHasNoNextPage() {
			// With no settings object at all, the page reports no next page instead of failing.
			Assert.Null(new ObjectConstructorParametersPageEx<XtraReportModel>(null, null, null).GetNextPageType());
		}
		[Theory]
		[InlineData(true, false, false, "", "", false)]
		[InlineData(false, false, false, "", "", false)]
		[InlineData(true, true, false, "", "", true)]
		[InlineData(false, false, true, "", "", true)]
		[InlineData(true, false, false, "a", "", true)]
		[InlineData(false, false, false, "a", "", true)]
		[InlineData(true, false, false, "", "g", true)]
		[InlineData(false, false, false, "", "e", true)]
		public void EditOptions_NeedSavingOnlyWhenSet(bool check, bool enabled, bool readOnly, string id, string extra, bool expected) {
			// Each option kind adds one extra string: GroupID for check options and EditorName for
			// text options. The rows show that ShouldSerialize is false only when every value
			// keeps its default. Setting Enabled (tried on check options only), setting ReadOnly,
			// or giving any string a value turns it true.
			EditOptions options = check ? new CheckEditOptions { GroupID = extra } : (EditOptions)new TextEditOptions { EditorName = extra };
			options.Enabled = enabled;
			options.ReadOnly = readOnly;
			options.ID = id;
			Assert.Equal(expected, options.ShouldSerialize());
		}
	}
}

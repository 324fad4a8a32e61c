using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native.CharacterComb;
using DevExpress.XtraReports.Native;
using DevExpress.XtraReports.UI;
using Xunit;

namespace Reports.Tests {
	public class CharacterCombTests {
		class Comb : XRCharacterComb {
			public void Read(VisualBrick b) { GetStateFromBrick(b); }
		}
		static XtraReport Report(XRControl c) {
			var r = new XtraReport();
			var band = new Band();
			r.Controls.Add(band);
			band.Controls.Add(c);
			return r;
		}
		static VisualBrick Print(XRControl c) {
			var r = Report(c);
			r.CreateDocument();
			return Assert.Single(r.PrintingSystem.Bricks);
		}
		static bool Ser(object o, string p) {
			return TypeDescriptor.GetProperties(o)[p].ShouldSerializeValue(o);
		}

		[Fact]
		public void CreateDocumentPrintsCombBrick() {
			var b = Assert.IsType<CharacterCombBrick>(Print(new XRCharacterComb { Text = "ABCDE", WidthF = 200 }));
			Assert.Equal("ABCDE", b.Text);
			Assert.Equal(600, b.Width);
			Assert.Equal(75, b.CellWidth);
			Assert.Equal(75, b.CellHeight);
			Assert.Equal(0, b.CellHorizontalSpacing);
			Assert.Equal(0, b.CellVerticalSpacing);
			Assert.Equal(SizeMode.AutoSize, b.CellSizeMode);
		}

		[Theory]
		[InlineData(0f, true, 225f)]
		[InlineData(5f, true, 255f)]
		[InlineData(0f, false, 225f)]
		public void CombAutoWidthFitsCells(float spacing, bool setting, float width) {
			bool old = ReportingSettings.UseNewLabelAutoWidthBehavior;
			try {
				ReportingSettings.UseNewLabelAutoWidthBehavior = setting;
				var c = new XRCharacterComb { Text = "ABC", WidthF = 200, AutoWidth = true, CellHorizontalSpacing = spacing };
				Assert.Equal(width, Print(c).Width);
			} finally {
				ReportingSettings.UseNewLabelAutoWidthBehavior = old;
			}
		}

		[Fact]
		public void LabelAutoWidthFollowsSetting() {
			bool old = ReportingSettings.UseNewLabelAutoWidthBehavior;
			Func<string, float> width = t => Print(new XRLabel { Text = t, WidthF = 300, AutoWidth = true }).Width;
			try {
				foreach(bool on in new[] { true, false }) {
					ReportingSettings.UseNewLabelAutoWidthBehavior = on;
					if(on)
						Assert.True(width("A") < 900);
					else
						Assert.Equal(900, width("A"));
					Assert.True(width(new string('W', 60)) > 900);
				}
			} finally {
				ReportingSettings.UseNewLabelAutoWidthBehavior = old;
			}
		}

		[Theory]
		[InlineData(null)]
		[InlineData("ShowDesignerHints")]
		[InlineData("ShowExportWarnings")]
		[InlineData("ShowPrintingWarnings")]
		public void DesignerOptionsSerializeOnceASwitchIsOff(string off) {
			var r = new XtraReport();
			if(off != null)
				typeof(DesignerOptions).GetProperty(off).SetValue(r.DesignerOptions, false);
			Assert.Equal(off != null, Ser(r, "DesignerOptions"));
		}

		[Theory]
		[InlineData("CellWidth", 0f, true)]
		[InlineData("CellWidth", -1f, true)]
		[InlineData("CellHeight", 0f, true)]
		[InlineData("CellHeight", -1f, true)]
		[InlineData("CellHorizontalSpacing", -1f, true)]
		[InlineData("CellVerticalSpacing", -1f, true)]
		[InlineData("CellHorizontalSpacing", 0f, false)]
		[InlineData("CellVerticalSpacing", 0f, false)]
		public void CellSizesAreValidated(string prop, float value, bool throws) {
			var c = new XRCharacterComb();
			var p = typeof(XRCharacterComb).GetProperty(prop);
			p.SetValue(c, 3f);
			var e = Record.Exception(() => p.SetValue(c, value));
			if(throws)
				Assert.Equal(prop, Assert.IsType<ArgumentOutOfRangeException>(e?.InnerException).ParamName);
			else
				Assert.Null(e);
			Assert.Equal(throws ? 3f : value, p.GetValue(c));
		}

		[Fact]
		public void ReportUnitConvertsCombOnce() {
			var c = new XRCharacterComb { CellHorizontalSpacing = 10 };
			var r = Report(c);
			for(int i = 0; i < 2; i++) {
				r.ReportUnit = ReportUnit.TenthsOfAMillimeter;
				Assert.Equal(254, c.Dpi);
				Assert.Equal(63.5f, c.CellWidth);
				Assert.Equal(63.5f, c.CellHeight);
				Assert.Equal(25.4f, c.CellHorizontalSpacing);
				Assert.Equal(508, c.WidthF);
			}
			r.CreateDocument();
			var b = (CharacterCombBrick)r.PrintingSystem.Bricks[0];
			Assert.Equal(75, b.CellWidth);
			Assert.Equal(30, b.CellHorizontalSpacing);
		}

		[Fact]
		public void ReadsCellSizesBackFromBrick() {
			var c = new Comb { CellHeight = 10 };
			Assert.Throws<ArgumentOutOfRangeException>(() => c.Read(new CharacterCombBrick(c) { CellHeight = 75 }));
			c.Read(new CharacterCombBrick(c) { CellWidth = 150, CellHeight = 75, CellVerticalSpacing = 30, CellSizeMode = SizeMode.Custom });
			Assert.Equal(50, c.CellWidth);
			Assert.Equal(25, c.CellHeight);
			Assert.Equal(10, c.CellVerticalSpacing);
			Assert.Equal(SizeMode.Custom, c.CellSizeMode);
		}

		[Fact]
		public void FixedPropertiesAndSerialization() {
			var c = new XRCharacterComb { Padding = new PaddingInfo(1, 2, 3, 4), TextTrimming = StringTrimming.Word, Angle = 90 };
			Assert.Equal(PaddingInfo.Empty, c.Padding);
			Assert.Equal(StringTrimming.None, c.TextTrimming);
			Assert.Equal(0, c.Angle);
			Assert.Equal(BorderSide.All, c.Borders);
			Assert.False(Ser(c, "Borders"));
			Assert.False(Ser(c, "Scripts"));
			c.Borders = BorderSide.Left;
			c.Scripts.OnDraw = "x";
			Assert.True(Ser(c, "Borders"));
			Assert.True(Ser(c, "Scripts"));
		}
	}
}

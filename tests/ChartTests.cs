using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Reflection;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraReports.Native;
using DevExpress.XtraReports.UI;
using Xunit;

namespace Reports.Tests {
	public class ChartTests {
		class Row {
			public int CategoryID { get; set; }
		}
		class Ctx : ITypeDescriptorContext {
			public object Instance { get; set; }
			public IContainer Container => null;
			public PropertyDescriptor PropertyDescriptor => null;
			public void OnComponentChanged() { }
			public bool OnComponentChanging() => true;
			public object GetService(Type t) => null;
		}
		static XRDataFilter Bound(object source, string member) {
			return new XRDataFilter("CategoryID", "System.Int32", DataFilterCondition.Equal, source, member);
		}
		static XRDataFilter Unbound() {
			return new XRDataFilter("CategoryID", "System.Int32", DataFilterCondition.Equal, 5);
		}

		[Fact]
		public void CreateDocumentFillsBoundFiltersAndCopiesChartIntoBrick() {
			var report = new XtraReport { DataSource = new List<Row> { new Row { CategoryID = 7 }, new Row { CategoryID = 9 } } };
			var band = new Band();
			var chart = new XRChart { WidthF = 120, HeightF = 80 };
			var empty = Unbound();
			empty.DataMember = "";
			chart.Chart.DataFilters.AddRange(new DataFilter[] { Bound(null, "CategoryID"), Bound(new Row { CategoryID = 3 }, "CategoryID"), Unbound(), empty });
			band.Controls.Add(chart);
			report.Controls.Add(band);
			report.CreateDocument();

			var filters = chart.Chart.DataFilters;
			Assert.Equal(new object[] { 7, 3, 5, 5 }, filters.ConvertAll(f => f.Value));
			var brick = Assert.IsType<ChartBrick>(Assert.Single(report.PrintingSystem.Bricks));
			var copy = brick.Chart;
			Assert.NotSame(chart.Chart, copy);
			Assert.NotSame(chart, Assert.IsAssignableFrom<XRChart>(copy.Container));
			Assert.Equal(filters.Count, copy.DataFilters.Count);
			for(int i = 0; i < filters.Count; i++) {
				var a = (XRDataFilter)filters[i];
				var b = Assert.IsType<XRDataFilter>(copy.DataFilters[i]);
				Assert.NotSame(a, b);
				Assert.Equal(new object[] { a.ColumnName, a.Condition, a.DataMember, a.DataSource, a.Value }, new object[] { b.ColumnName, b.Condition, b.DataMember, b.DataSource, b.Value });
			}
			var image = brick.Image;
			Assert.Equal(new Size(120, 80), image.Size);

			brick.Chart = null;
			Assert.Same(copy, brick.Chart);
			brick.Dispose();
			Assert.Null(brick.Chart);
			Assert.Null(brick.Image);
			Assert.Throws<ArgumentException>(() => image.Width);
		}

		[Fact]
		public void ImageTypeMapsToImageFormat() {
			var chart = new XRChart();
			chart.Chart.ImageFormat = PrintImageFormat.Svg;
			Assert.Equal(ChartImageType.Metafile, chart.ImageType);
			chart.ImageType = ChartImageType.Bitmap;
			Assert.Equal(PrintImageFormat.Bitmap, chart.Chart.ImageFormat);
			Assert.Equal(ChartImageType.Bitmap, chart.ImageType);
			chart.ImageType = ChartImageType.Metafile;
			Assert.Equal(PrintImageFormat.Metafile, chart.Chart.ImageFormat);
		}

		[Fact]
		public void FilterBindingIsCreatedOnDemandAndCopiedNotShared() {
			var filter = new XRDataFilter();
			Assert.Equal("", filter.DataMember);
			filter.DataMember = "CategoryID";
			Assert.NotNull(filter.ValueBinding);
			Assert.Null(filter.DataSource);
			Assert.Equal("CategoryID", filter.DataMember);

			var source = new Row();
			var bound = Bound(source, "CategoryID");
			var clone = Assert.IsType<XRDataFilter>(bound.Clone());
			Assert.NotSame(bound.ValueBinding, clone.ValueBinding);
			Assert.Same(source, clone.DataSource);
			Assert.Equal("CategoryID", clone.DataMember);

			var binding = bound.ValueBinding;
			var unbound = Unbound();
			unbound.ColumnName = "Other";
			bound.Assign(unbound);
			Assert.Same(binding, bound.ValueBinding);
			Assert.Equal("Other", bound.ColumnName);
			Assert.Equal(5, bound.Value);
		}

		[Theory]
		[InlineData(0, false)]
		[InlineData(1, true)]
		[InlineData(2, true)]
		[InlineData(3, false)]
		public void ConvertersFollowBinding(int kind, bool bound) {
			var source = new Row();
			var filter = kind == 1 ? Bound(null, "CategoryID") : kind == 2 ? Bound(source, "") : Unbound();
			if(kind == 3)
				filter.DataMember = "";
			var d = (InstanceDescriptor)TypeDescriptor.GetConverter(filter).ConvertTo(filter, typeof(InstanceDescriptor));
			var ctor = (ConstructorInfo)d.MemberInfo;
			Assert.Equal(typeof(XRDataFilter), ctor.DeclaringType);
			var args = new List<object> { "CategoryID", "System.Int32", DataFilterCondition.Equal };
			args.AddRange(bound ? new object[] { filter.DataSource, filter.DataMember } : new object[] { 5 });
			Assert.Equal(args, d.Arguments);
			Assert.Equal(args.Count, ctor.GetParameters().Length);
			var made = (XRDataFilter)d.Invoke();
			Assert.Equal(new object[] { filter.ColumnName, filter.DataType, filter.Condition, filter.Value, filter.DataSource, filter.DataMember },
				new object[] { made.ColumnName, made.DataType, made.Condition, made.Value, made.DataSource, made.DataMember });

			var value = TypeDescriptor.GetProperties(filter)["Value"].Converter;
			Assert.Equal(!bound, value.CanConvertFrom(new Ctx { Instance = filter }, typeof(string)));
		}
	}
}

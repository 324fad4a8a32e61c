/*
 * Tests cover how a report holds and reads data. They check ownership and lookup in the calculated
 * fields collection, group fields indexed within a band and written as XML attributes, and value
 * bindings that read the current row of a list or table through the report's data context.
 * Orders() builds a fresh two-row list on every call: Ann with total 10 and amount 3, then Bob
 * with 20 and 7. Several assertions depend on these numbers and on the first row being current
 * until a position is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;
using DevExpress.XtraReports.Native;
using DevExpress.XtraReports.Native.Data;
using DevExpress.XtraReports.Serialization;
using DevExpress.XtraReports.UI;
using Xunit;

namespace Reports.Tests {
	public class ReportDataTests {
		/// <summary>
		/// The nested types give the data browser a property path, Customer.Name, to resolve.
		/// </summary>
		public class Customer { public string Name { get; set; } }
		public class Order { public Customer Customer { get; set; } public decimal Total { get; set; } public int Amount { get; set; } }
		static List<Order> Orders() {
			return new List<Order> { new Order { Customer = new Customer { Name = "Ann" }, Total = 10m, Amount = 3 }, new Order { Customer = new Customer { Name = "Bob" }, Total = 20m, Amount = 7 } };
		}
		static CalculatedField Cf(string name) { return new CalculatedField { Name = name }; }

		[Fact]
		public void CalculatedFields_AddFindAndDisposeWithReport() {
			var report = new XtraReport();
			var c = report.CalculatedFields;
			CalculatedField a = Cf("Sum"), b = Cf("Tax"), d = Cf("Net");
			c.Add(a);
			// Adding the same field twice keeps a single entry, as the comparison against three
			// distinct fields below shows.
			c.Add(a);
			c.AddRange(new[] { b, d });
			Assert.Equal(new[] { a, b, d }, c);
			Assert.Same(c, a.Owner);
			Assert.Same(b, c.GetByName("Tax"));
			// Lookup by name is case-sensitive: "tax" finds nothing, and neither does an unknown
			// name.
			Assert.Null(c.GetByName("tax"));
			Assert.Null(c.GetByName("Other"));
			Assert.Equal(new ICalculatedField[] { a, b, d }, ((IEnumerable<ICalculatedField>)c).ToArray());
			// Disposing the report empties the collection and clears the Owner of each field it
			// held.
			report.Dispose();
			Assert.Empty(c);
			Assert.All(new[] { a, b, d }, f => Assert.Null(f.Owner));
		}

		[Fact]
		public void CalculatedFields_CopyFromSharesFields() {
			var src = new XtraReport();
			var dst = new XtraReport();
			CalculatedField a = Cf("A"), b = Cf("B");
			src.CalculatedFields.AddRange(new[] { a, b });
			dst.CalculatedFields.Add(Cf("Old"));
			// CopyFrom replaces the existing "Old" entry instead of appending. It takes the same
			// field instances and moves their Owner to the destination collection.
			dst.CalculatedFields.CopyFrom(src.CalculatedFields);
			Assert.Equal(new[] { a, b }, dst.CalculatedFields);
			Assert.Same(dst.CalculatedFields, a.Owner);
			Assert.Same(dst.CalculatedFields, b.Owner);
		}

		[Fact]
		public void GroupFields_IndexBandAndShouldSerialize() {
			var band = new GroupHeaderBand();
			GroupField f0 = new GroupField("A"), f1 = new GroupField("B"), loose = new GroupField();
			band.GroupFields.Add(f0);
			band.GroupFields.Add(f1);
			Assert.Equal(0, f0.Index);
			Assert.Equal(1, f1.Index);
			Assert.Same(band, ((IGroupField)f1).Band);
			// Removing f0 resets its Index to -1 and its Band to null, and f1 shifts down from
			// index 1 to 0.
			band.GroupFields.Remove(f0);
			Assert.Equal(-1, f0.Index);
			Assert.Null(((IGroupField)f0).Band);
			Assert.Equal(0, f1.Index);
			Assert.Equal(-1, loose.Index);
			Assert.Null(((IGroupField)loose).Band);
			// Assigning null to FieldName reads back as an empty string.
			loose.FieldName = null;
			Assert.Equal("", loose.FieldName);
		}

		/// <summary>
		/// The rows show saving is needed only when the name is non-empty or the sort order is not
		/// Ascending; null and empty both count as no name.
		/// </summary>
		[Theory]
		[InlineData(null, XRColumnSortOrder.Ascending, false)]
		[InlineData("", XRColumnSortOrder.Ascending, false)]
		[InlineData("A", XRColumnSortOrder.Ascending, true)]
		[InlineData(null, XRColumnSortOrder.Descending, true)]
		public void GroupField_ShouldSerialize(string name, XRColumnSortOrder order, bool expected) {
			Assert.Equal(expected, new GroupField(name, order).ShouldSerialize());
		}

		[Fact]
		public void GroupField_SerializerRoundTripAndDefaults() {
			// Serializing writes FieldName and SortOrder as element attributes. Deserializing into
			// a field built with "x" and None overwrites both values.
			var doc = new XmlDocument();
			XmlElement el = doc.CreateElement("Field"), empty = doc.CreateElement("Field");
			((IXRSerializable)new GroupField("Customer.Name", XRColumnSortOrder.Descending)).SerializeProperties(new XRSerializer(el));
			Assert.Equal("Customer.Name", el.GetAttribute("FieldName"));
			Assert.Equal("Descending", el.GetAttribute("SortOrder"));
			var back = new GroupField("x", XRColumnSortOrder.None);
			((IXRSerializable)back).DeserializeProperties(new XRSerializer(el));
			Assert.Equal("Customer.Name", back.FieldName);
			Assert.Equal(XRColumnSortOrder.Descending, back.SortOrder);
			((IXRSerializable)back).DeserializeProperties(new XRSerializer(empty));
			// Reading an element with no attributes resets the field to its defaults, an empty
			// name and Ascending, rather than keeping the values read before.
			Assert.Equal("", back.FieldName);
			Assert.Equal(XRColumnSortOrder.Ascending, back.SortOrder);
		}

		[Theory]
		[InlineData("Customer.Name", "Ann")]
		[InlineData("Total", 10)]
		[InlineData("Missing", null)]
		[InlineData("Customer.Missing", null)]
		public void GroupField_PropertyDescriptorOverBrowser(string name, object expected) {
			var orders = Orders();
			// Indexing the data context with the list and an empty member returns a browser over
			// the list rows, whose Current is Ann's order.
			var browser = new XtraReport().DataContext[orders, ""];
			// A path that cannot be resolved, at the top level or at a nested member, gives a null
			// descriptor. Otherwise the descriptor reads Ann or 10 from the first order.
			var pd = ((IGroupField)new GroupField(name)).CretePropertyDescriptor(browser);
			if(expected == null)
				Assert.Null(pd);
			else
				Assert.Equal(Convert.ToString(expected), Convert.ToString(pd.GetValue(browser.Current)));
		}

		[Fact]
		public void Bindings_ReadCurrentRowOfListTableAndDefault() {
			var report = new XtraReport();
			var orders = Orders();
			var binding = new ValueBinding(orders, "Amount");
			// With null as the second argument, the binding reads the current row of its own
			// source: Ann's amount, 3.
			Assert.Equal(3, binding.GetValue(report.DataContext, null));
			Assert.Same(report.DataContext[orders, "Amount"], report.DataContext[orders, "Amount"]);
			// Moving the list browser to position 1 makes the binding read Bob's 7. So the binding
			// follows the position held by the browser for the whole list.
			report.DataContext[orders, ""].Position = 1;
			Assert.Equal(7, binding.GetValue(report.DataContext, null));
			var other = Orders();
			// A binding with no source reads from the list passed as the second argument, taking
			// amount 3 from that list's first row.
			Assert.Equal(3, new ValueBinding(null, "Amount").GetValue(report.DataContext, other));
			var table = new DataTable();
			table.Columns.Add("Name");
			table.Rows.Add("Ann");
			table.Rows.Add("Bob");
			// A DataTable source works the same way, and the binding reads the Name column of the
			// first row.
			Assert.Equal("Ann", new ValueBinding(table, "Name").GetValue(report.DataContext, null));
		}

		[Fact]
		public void Bindings_IsNullOrEmpty() {
			// Calling the check on a null reference returns true instead of throwing. A binding
			// counts as empty only when both the source and the member are missing, because either
			// one alone makes it non-empty.
			Assert.True(((ValueBinding)null).IsNullOrEmpty());
			Assert.True(new ValueBinding().IsNullOrEmpty());
			Assert.False(new ValueBinding(new object(), "").IsNullOrEmpty());
			Assert.False(new ValueBinding(null, "A").IsNullOrEmpty());
		}
	}
}

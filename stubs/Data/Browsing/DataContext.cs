// Stand-in for the outside data library: one cached browser per data source and member path.
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace DevExpress.Data.Browsing {
	public class DataContext {
		static readonly object nullSource = new object();
		ConditionalWeakTable<object, Dictionary<string, DataBrowser>> browsers = new ConditionalWeakTable<object, Dictionary<string, DataBrowser>>();
		public DataContext() {
		}
		/// <summary>Same source (by reference) and member give the same browser; "A.B" has the browser for "A" as parent.</summary>
		public DataBrowser this[object dataSource, string dataMember] {
			get {
				string member = dataMember == null ? "" : dataMember.Trim();
				Dictionary<string, DataBrowser> bySource = browsers.GetOrCreateValue(dataSource ?? nullSource);
				DataBrowser browser;
				if(!bySource.TryGetValue(member, out browser)) {
					int dot = member.LastIndexOf('.');
					browser = member.Length == 0 ? new DataBrowser(dataSource)
						: new DataBrowser(this[dataSource, dot < 0 ? "" : member.Substring(0, dot)], member.Substring(dot + 1).Trim());
					bySource.Add(member, browser);
				}
				return browser;
			}
		}
	}
}

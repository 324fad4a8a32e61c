// Stand-in for the outside data library: error for unreadable filter text.
using System;

namespace DevExpress.Data.Filtering {
	public class CriteriaParserException : Exception {
		public CriteriaParserException(string message) : base(message) {
		}
	}
}

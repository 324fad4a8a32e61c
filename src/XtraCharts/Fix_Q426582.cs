/*
 * Declares an empty class with only a parameterless constructor.
 */
namespace DevExpress.XtraCharts {
	class Fix_Q426582 {
		public Fix_Q426582() {
		}
	}
}

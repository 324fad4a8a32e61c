/*
 * Helpers for ValueBinding. A binding counts as empty when it is null or has neither a source nor
 * a member. Value lookup goes through a DataContext and uses a default source when the binding has
 * none.
 */
using DevExpress.Data.Browsing;

namespace DevExpress.XtraReports.UI {
    static class ValueBindingExtensions {
        public static bool IsNullOrEmpty(this ValueBinding binding) {
            return binding == null || (binding.DataSource == null && string.IsNullOrEmpty(binding.DataMember));
        }
        public static object GetValue(this ValueBinding binding, DataContext dataContext, object defaultDataSource) {
            DataBrowser browser = dataContext[binding.GetDataSource(defaultDataSource), binding.DataMember];
            // Returns the item at the browser's current position for that source and member.
            return browser.Current;
        }
        public static object GetDataSource(this ValueBinding binding, object defaultDataSource) {
            if (binding.DataSource == null)
                return defaultDataSource;
            return binding.DataSource;
        }
    }
}

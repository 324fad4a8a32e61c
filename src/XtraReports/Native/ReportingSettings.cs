/*
 * Holds one static switch, on by default, shared by every reader and writer in the application.
 */
namespace DevExpress.XtraReports.Native {
	public static class ReportingSettings {
		static bool useNewLabelAutoWidthBehavior = true;
		public static bool UseNewLabelAutoWidthBehavior { get { return useNewLabelAutoWidthBehavior; } set { useNewLabelAutoWidthBehavior = value; } }
	}
}

/*
 * Script languages of a report; CSharp is the default and fallback.
 */
namespace DevExpress.XtraReports {
	public enum ScriptLanguage {
		CSharp,
		VisualBasic
	}
}

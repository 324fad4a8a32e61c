/*
 * Empty class with no members, so only its type can be used.
 */
namespace DevExpress.XtraReports {
	public class ResFinder {
	}
}

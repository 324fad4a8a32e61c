/*
 * Calculated field seen by its name only; CalculatedField implements it.
 */
namespace DevExpress.XtraReports.Native {
	public interface ICalculatedField {
		string Name { get; }
	}
}

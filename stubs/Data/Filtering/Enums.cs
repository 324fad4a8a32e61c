// Stand-in for the outside data library: filter operator kinds.
namespace DevExpress.Data.Filtering {
	public enum BinaryOperatorType { Equal, NotEqual, Greater, GreaterOrEqual, Less, LessOrEqual }

	public enum GroupOperatorType { And, Or }
}

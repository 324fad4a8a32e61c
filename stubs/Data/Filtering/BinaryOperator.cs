// Stand-in for the outside data library: comparison of a property with a value.
using System;
using System.Globalization;

namespace DevExpress.Data.Filtering {
	public class BinaryOperator : CriteriaOperator {
		internal static readonly string[] OperatorTexts = { "=", "<>", ">", ">=", "<", "<=" };
		string propertyName;
		object value;
		BinaryOperatorType operatorType;
		public BinaryOperator(string propertyName, object value, BinaryOperatorType operatorType) {
			this.propertyName = propertyName;
			this.value = value;
			this.operatorType = operatorType;
		}
		public override string ToString() {
			return "[" + propertyName + "] " + OperatorTexts[(int)operatorType] + " " + FormatValue(value);
		}
		static string FormatValue(object value) {
			if(value is string)
				return "'" + ((string)value).Replace("'", "''") + "'";
			if(value is bool)
				return (bool)value ? "True" : "False";
			if(value is double)
				return ((double)value).ToString("R", CultureInfo.InvariantCulture);
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}
	}
}

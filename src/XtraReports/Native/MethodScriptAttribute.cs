using System;

namespace DevExpress.XtraReports.Native {
	/// <summary>
	/// Ties a script property to the method of the given type that runs it.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class MethodScriptAttribute : Attribute {
		readonly string methodName;
		public MethodScriptAttribute(Type type, string methodName) {
			this.methodName = methodName;
		}
		public string MethodName { get { return methodName; } }
	}
}

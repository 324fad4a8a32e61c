using System;

namespace DevExpress.XtraReports.Native {
	/// <summary>
	/// Ties a script property to the event of the given type that runs it.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class EventScriptAttribute : Attribute {
		readonly Type type;
		readonly string eventName;
		public EventScriptAttribute(Type type, string eventName) {
			this.type = type;
			this.eventName = eventName;
		}
		public Type Type { get { return type; } }
		public string EventName { get { return eventName; } }
	}
}

using System;

namespace DevExpress.XtraReports.Native {
	/// <summary>
	/// Ties a script property to the event of the given type that runs it.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class EventScriptAttribute : Attribute {
		readonly string eventName;
		public EventScriptAttribute(Type type, string eventName) {
			this.eventName = eventName;
		}
		public string EventName { get { return eventName; } }
	}
}

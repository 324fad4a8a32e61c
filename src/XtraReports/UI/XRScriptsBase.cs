using System;
using System.Reflection;
using DevExpress.XtraReports.Native;

namespace DevExpress.XtraReports.UI {
	public class XRScriptsBase {
		internal virtual ScriptLanguage ScriptLanguage { get { return ScriptLanguage.CSharp; } }
		internal virtual string ComponentName { get { return string.Empty; } }
		/// <summary>
		/// The script of the property whose EventScript or MethodScript attribute names the event,
		/// or null when no property does.
		/// </summary>
		internal string GetProcName(string eventName) {
			foreach(PropertyInfo property in GetType().GetProperties()) {
				foreach(Attribute attribute in Attribute.GetCustomAttributes(property, true)) {
					EventScriptAttribute eventScript = attribute as EventScriptAttribute;
					MethodScriptAttribute methodScript = attribute as MethodScriptAttribute;
					if((eventScript != null && eventScript.EventName == eventName) || (methodScript != null && methodScript.MethodName == eventName))
						return (string)property.GetValue(this, null);
				}
			}
			return null;
		}
		/// <summary>
		/// True while every script property is empty.
		/// </summary>
		public bool IsDefault() {
			foreach(PropertyInfo property in GetType().GetProperties()) {
				if(property.PropertyType == typeof(string) && !string.IsNullOrEmpty((string)property.GetValue(this, null)))
					return false;
			}
			return true;
		}
	}
}

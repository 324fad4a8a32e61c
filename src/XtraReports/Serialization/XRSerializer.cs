using System;
using System.Xml;

namespace DevExpress.XtraReports.Serialization {
	/// <summary>
	/// Writes values as attributes of one element and reads them back; a missing attribute gives
	/// the default passed in.
	/// </summary>
	public class XRSerializer {
		readonly XmlElement element;
		public XRSerializer(XmlElement element) {
			this.element = element;
		}
		public void SerializeString(string name, string value) {
			element.SetAttribute(name, value);
		}
		public void SerializeEnum(string name, Enum value) {
			element.SetAttribute(name, value.ToString());
		}
		public string DeserializeString(string name, string defaultValue) {
			return element.HasAttribute(name) ? element.GetAttribute(name) : defaultValue;
		}
		public object DeserializeEnum(string name, Type enumType, object defaultValue) {
			return element.HasAttribute(name) ? Enum.Parse(enumType, element.GetAttribute(name)) : defaultValue;
		}
	}
}

/*
 * Objects that write and read their properties through an XRSerializer and list further
 * serializable objects.
 */
using System.Collections;

namespace DevExpress.XtraReports.Serialization {
	public interface IXRSerializable {
		void SerializeProperties(XRSerializer serializer);
		void DeserializeProperties(XRSerializer serializer);
		IList SerializableObjects { get; }
	}
}

// Stand-in for the outside data library: current row or value at one level of a member path.
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;

namespace DevExpress.Data.Browsing {
	public class DataBrowser {
		object dataSource;
		DataBrowser parent;
		string propertyName;
		int position;
		public DataBrowser(object dataSource) {
			this.dataSource = dataSource;
		}
		public DataBrowser(DataBrowser parent, string propertyName) {
			this.parent = parent;
			this.propertyName = propertyName;
		}
		public int Position { get { return position; } set { position = value; } }
		public object Current {
			get {
				object value = GetValue();
				IList list = AsList(value);
				if(list == null)
					return value;
				return position >= 0 && position < list.Count ? list[position] : null;
			}
		}
		public PropertyDescriptorCollection GetItemProperties() {
			object value = GetValue();
			IList list = AsList(value);
			if(list is ITypedList)
				return ((ITypedList)list).GetItemProperties(null);
			if(list != null) {
				Type itemType = GetItemType(list.GetType());
				if(itemType != typeof(object))
					return TypeDescriptor.GetProperties(itemType);
				if(list.Count > 0 && list[0] != null)
					return TypeDescriptor.GetProperties(list[0]);
				return PropertyDescriptorCollection.Empty;
			}
			if(value != null)
				return TypeDescriptor.GetProperties(value);
			PropertyDescriptor property = GetProperty();
			if(property == null)
				return PropertyDescriptorCollection.Empty;
			Type type = property.PropertyType;
			if(typeof(IList).IsAssignableFrom(type))
				type = GetItemType(type);
			return TypeDescriptor.GetProperties(type);
		}
		PropertyDescriptor GetProperty() {
			return parent == null ? null : parent.GetItemProperties().Find(propertyName, true);
		}
		object GetValue() {
			if(parent == null)
				return dataSource;
			object row = parent.Current;
			PropertyDescriptor property = GetProperty();
			return row == null || property == null ? null : property.GetValue(row);
		}
		static IList AsList(object value) {
			IListSource source = value as IListSource;
			return source != null ? source.GetList() : value as IList;
		}
		static Type GetItemType(Type listType) {
			PropertyInfo indexer = listType.GetProperty("Item", new Type[] { typeof(int) });
			return indexer != null ? indexer.PropertyType : typeof(object);
		}
	}
}

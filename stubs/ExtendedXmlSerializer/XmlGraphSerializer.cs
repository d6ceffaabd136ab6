// Stand-in for the serializer of the ExtendedXmlSerializer package: writes and reads an object
// graph as XML by reflection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace ExtendedXmlSerializer
{
	/// <summary>
	/// The root element is named after the root object's type; every other element after its
	/// property, list items are "Item". An element whose object is not of the declared type names
	/// it in "type"; null is nil="true". Each object gets an "id" when first written, and a later
	/// meeting is written as an empty element with "ref", so it loads as the same object.
	/// Stored are public instance properties with a public getter and setter and no [XmlIgnore].
	/// </summary>
	sealed class XmlGraphSerializer : IExtendedXmlSerializer
	{
		static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

		public string Serialize(XmlWriterSettings settings, object instance)
		{
			XElement root = Write(instance.GetType().Name, instance, instance.GetType(), new Dictionary<object, int>(new ReferenceComparer()));
			StringWriter text = new Utf8StringWriter();
			using (XmlWriter writer = XmlWriter.Create(text, settings))
			{
				new XDocument(root).WriteTo(writer);
			}
			return text.ToString();
		}

		public object Deserialize(XmlReaderSettings settings, string data, Type target)
		{
			XElement root;
			using (XmlReader reader = XmlReader.Create(new StringReader(data), settings))
			{
				root = XDocument.Load(reader, LoadOptions.PreserveWhitespace).Root;
			}
			string name = root.Name.LocalName;
			Type type = target.Name == name ? target
				: LoadedTypes().FirstOrDefault(t => t.Name == name && !t.IsAbstract && target.IsAssignableFrom(t))
				?? throw new InvalidOperationException($"No type {name} for {target.FullName}.");
			return Read(root, type, new Dictionary<string, object>());
		}

		XElement Write(string name, object value, Type declared, Dictionary<object, int> ids)
		{
			XElement element = new XElement(name);
			if (value == null)
			{
				element.SetAttributeValue("nil", "true");
				return element;
			}
			Type type = value.GetType();
			if (!type.IsValueType && ids.TryGetValue(value, out int known))
			{
				element.SetAttributeValue("ref", known);
				return element;
			}
			if (type != declared)
				element.SetAttributeValue("type", type.FullName + ", " + type.Assembly.GetName().Name);
			if (IsSimple(type))
			{
				element.Value = ToText(value);
				return element;
			}
			if (!type.IsValueType)
			{
				ids.Add(value, ids.Count + 1);
				element.SetAttributeValue("id", ids.Count);
			}
			if (value is IList list)
			{
				foreach (object item in list)
					element.Add(Write("Item", item, ItemType(type), ids));
			}
			else
			{
				foreach (PropertyInfo property in StoredProperties(type))
					element.Add(Write(property.Name, property.GetValue(value), property.PropertyType, ids));
			}
			return element;
		}

		object Read(XElement element, Type declared, Dictionary<string, object> objects)
		{
			if ((string)element.Attribute("nil") == "true")
				return null;
			string reference = (string)element.Attribute("ref");
			if (reference != null)
				return objects[reference];
			string typeName = (string)element.Attribute("type");
			Type type = typeName == null ? declared : ResolveType(typeName);
			if (IsSimple(type))
				return FromText(element.Value, type);

			// EnableAllConstructors: a parameterless constructor of any visibility runs when there
			// is one, so field initializers apply; otherwise the object is made uninitialized.
			object value = type.IsValueType || type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
				? Activator.CreateInstance(type, true)
				: FormatterServices.GetUninitializedObject(type);
			string id = (string)element.Attribute("id");
			if (id != null)
				objects[id] = value;

			if (value is IList list)
			{
				foreach (XElement item in element.Elements())
					list.Add(Read(item, ItemType(type), objects));
				return value;
			}
			List<PropertyInfo> properties = StoredProperties(type).ToList();
			foreach (XElement child in element.Elements())
			{
				// WithUnknownContent().Continue(): elements naming no stored property are skipped.
				PropertyInfo property = properties.FirstOrDefault(p => p.Name == child.Name.LocalName);
				property?.SetValue(value, Read(child, property.PropertyType, objects));
			}
			return value;
		}

		static IEnumerable<PropertyInfo> StoredProperties(Type type)
			=> type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetGetMethod() != null && p.GetSetMethod() != null
				&& p.GetIndexParameters().Length == 0 && !Attribute.IsDefined(p, typeof(XmlIgnoreAttribute)));

		static Type ItemType(Type listType) => listType.IsGenericType ? listType.GetGenericArguments()[0] : typeof(object);

		static bool IsSimple(Type type)
			=> type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(Guid);

		/// <summary>
		/// A char is written as its number, since '\0' cannot stand in XML text.
		/// </summary>
		static string ToText(object value)
		{
			switch (value)
			{
				case string text: return text;
				case bool flag: return flag ? "true" : "false";
				case char character: return ((int)character).ToString(Invariant);
				case float _: return ((IFormattable)value).ToString("R", Invariant);
				case IFormattable formattable: return formattable.ToString(null, Invariant);
				default: return value.ToString();
			}
		}

		static object FromText(string text, Type type)
		{
			if (type.IsEnum) return Enum.Parse(type, text);
			if (type == typeof(Guid)) return Guid.Parse(text);
			if (type == typeof(char)) return (char)int.Parse(text, Invariant);
			return Convert.ChangeType(text, type, Invariant);
		}

		static Type ResolveType(string name)
		{
			string fullName = name.Split(',')[0].Trim();
			return Type.GetType(name) ?? LoadedTypes().FirstOrDefault(t => t.FullName == fullName)
				?? throw new InvalidOperationException($"Unknown type {name}.");
		}

		static IEnumerable<Type> LoadedTypes() => AppDomain.CurrentDomain.GetAssemblies().SelectMany(a =>
		{
			try { return a.GetTypes(); }
			catch (ReflectionTypeLoadException ex) { return ex.Types.Where(t => t != null); }
		});

		sealed class ReferenceComparer : IEqualityComparer<object>
		{
			public new bool Equals(object x, object y) => ReferenceEquals(x, y);

			public int GetHashCode(object obj) => RuntimeHelpers.GetHashCode(obj);
		}

		sealed class Utf8StringWriter : StringWriter
		{
			public override Encoding Encoding => Encoding.UTF8;
		}
	}
}

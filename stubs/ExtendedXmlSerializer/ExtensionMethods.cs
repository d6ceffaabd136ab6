// Stand-in for the extension methods of the ExtendedXmlSerializer package.
using System;
using System.Xml;
using ExtendedXmlSerializer.Configuration;

namespace ExtendedXmlSerializer
{
	public interface IExtendedXmlSerializer
	{
	}

	public static class ExtensionMethods
	{
		/// <summary>
		/// Emit and the Enable and Use calls below ignore their arguments and return the container
		/// unchanged, unlike the package, where each changes how the serializer works.
		/// </summary>
		public static IConfigurationContainer Emit(this IConfigurationContainer @this, IEmitBehavior behavior) => @this;

		public static IConfigurationContainer EnableImplicitTyping(this IConfigurationContainer @this, params Type[] types) => @this;

		public static UnknownContentContext WithUnknownContent(this IConfigurationContainer @this) => new UnknownContentContext(@this);

		public static ITypeConfiguration<T> Type<T>(this IConfigurationContainer @this) => new TypeConfiguration<T>(@this);

		public static IConfigurationContainer EnableAllConstructors(this IConfigurationContainer @this) => @this;

		public static IConfigurationContainer EnableReferences(this IConfigurationContainer @this) => @this;

		public static IConfigurationContainer UseOptimizedNamespaces(this IConfigurationContainer @this) => @this;

		public static string Serialize(this IExtendedXmlSerializer @this, XmlWriterSettings settings, object instance)
			=> ((XmlGraphSerializer)@this).Serialize(settings, instance);

		public static T Deserialize<T>(this IExtendedXmlSerializer @this, XmlReaderSettings settings, string data)
			=> (T)((XmlGraphSerializer)@this).Deserialize(settings, data, typeof(T));
	}
}

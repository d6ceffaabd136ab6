// Stand-in for the configuration API of the ExtendedXmlSerializer package.
using System;

namespace ExtendedXmlSerializer.Configuration
{
	/// <summary>
	/// The fluent chain the settings write. The serializer always behaves as that one chain
	/// configures it (references, all constructors, unknown content skipped), so the calls only
	/// carry the chain on.
	/// </summary>
	public interface IConfigurationContainer
	{
		IExtendedXmlSerializer Create();
	}

	public interface ITypeConfiguration<T> : IConfigurationContainer
	{
	}

	public interface IEmitBehavior
	{
	}

	public static class EmitBehaviors
	{
		public static IEmitBehavior Always { get; } = new EmitBehavior();

		sealed class EmitBehavior : IEmitBehavior
		{
		}
	}

	public class ConfigurationContainer : IConfigurationContainer
	{
		public IExtendedXmlSerializer Create() => new XmlGraphSerializer();
	}

	sealed class TypeConfiguration<T> : ITypeConfiguration<T>
	{
		readonly IConfigurationContainer _container;

		internal TypeConfiguration(IConfigurationContainer container) => _container = container;

		public IExtendedXmlSerializer Create() => _container.Create();
	}

	public sealed class UnknownContentContext
	{
		readonly IConfigurationContainer _container;

		internal UnknownContentContext(IConfigurationContainer container) => _container = container;

		/// <summary>
		/// Elements that name no stored property are skipped on load.
		/// </summary>
		public IConfigurationContainer Continue() => _container;
	}
}

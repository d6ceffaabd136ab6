namespace de.solleNix.paperCMD.IO.Properties
{
	/// <summary>
	/// Strongly typed resource class for looking up localized strings.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
	internal sealed class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		internal Resources()
		{
		}

		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new global::System.Resources.ResourceManager("de.solleNix.paperCMD.IO.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static string CREDENTIALS_REQUIRED
		{
			get
			{
				return ResourceManager.GetString("CREDENTIALS_REQUIRED", resourceCulture);
			}
		}

		internal static string ENTER_CREDENTIALS
		{
			get
			{
				return ResourceManager.GetString("ENTER_CREDENTIALS", resourceCulture);
			}
		}

		internal static string NO_AUTHENTICATION_NEEDED
		{
			get
			{
				return ResourceManager.GetString("NO_AUTHENTICATION_NEEDED", resourceCulture);
			}
		}
	}
}

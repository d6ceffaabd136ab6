// Stand-in for the enums of the maker's mail library de.solleNix.Mail (not served by any registry).
using System;

namespace de.solleNix.Mail
{
	/// <summary>
	/// The ways a client may log in at the SMTP server. None sends without credentials.
	/// </summary>
	[Flags]
	public enum AuthenticationMethods
	{
		None = 0,
		SSPI = 1,
		TwoLogin = 2,
		XOAUTH2 = 4
	}

	/// <summary>
	/// How the connection is secured: Plain stays unencrypted, ExplicitSsl upgrades it with STARTTLS.
	/// </summary>
	public enum SslStartupMode
	{
		Plain,
		ExplicitSsl
	}

	/// <summary>
	/// The TLS version used for a secured connection; Auto leaves the choice to the system.
	/// </summary>
	public enum SecurityProtocol
	{
		Auto
	}
}

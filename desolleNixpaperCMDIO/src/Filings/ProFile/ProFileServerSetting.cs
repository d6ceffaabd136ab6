/*
 * Identifies a server connection by server, port, tenant and user name, with value equality over
 * exactly those four members. No password is held here. Port defaults to 8080 and the strings to
 * empty.
 */
using System;

namespace de.solleNix.paperCMD.IO.Filings.ProFile
{
	public class ProFileServerSetting : IEquatable<ProFileServerSetting>, IExternalSystem
	{
		public ProFileServerSetting()
		{
		}

		/// <summary>
		/// Copies all four members; a null copySetting throws.
		/// </summary>
		public ProFileServerSetting(ProFileServerSetting copySetting)
		{
			Server = copySetting.Server;
			Tenant = copySetting.Tenant;
			Username = copySetting.Username;
			Port = copySetting.Port;
		}

		string _server = string.Empty;
		public string Server { get => _server; set => _server = value; }

		string _tenant = string.Empty;
		public string Tenant { get => _tenant; set => _tenant = value; }

		string _username = string.Empty;
		public string Username { get => _username; set => _username = value; }

		int _port = 8080;
		public int Port { get => _port; set => _port = value; }

		public override string ToString()
		{
			return $"{Username}@{Server}:{Port} {Tenant}";
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as ProFileServerSetting);
		}

		/// <summary>
		/// A null other gives false, and the same reference gives true before any members are
		/// compared.
		/// </summary>
		public bool Equals(ProFileServerSetting other)
		{
			if (other == null)
				return false;
			if (ReferenceEquals(this, other))
				return true;
			return this.Server == other.Server && this.Port == other.Port
				&& this.Username == other.Username && this.Tenant == other.Tenant;
		}

		public override int GetHashCode()
		{
			// Starts from 91 and folds in each member's hash with factor 7. Server or Tenant set
			// to null throws here, while a null Username counts as 0.
			return ((((13 * 7) + Server.GetHashCode()) * 7 + Port.GetHashCode()) * 7 + (Username != null ? Username.GetHashCode() : 0)) * 7 + Tenant.GetHashCode();
		}
	}
}

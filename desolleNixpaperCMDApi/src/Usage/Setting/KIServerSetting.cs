/*
 * A KI server entry with value equality over Url and Identifier, both starting empty rather than
 * null. It implements IExternalSystem, and ExternalSystemKIServer copies it through the copy
 * constructor.
 */
using de.solleNix.paperCMD.IO;
using System;

namespace de.solleNix.paperCMD.Api.Usage.Setting
{
	/// <summary>
	/// A KI server: its URL and the identifier it knows this installation by. Equal when both are.
	/// </summary>
	public class KIServerSetting : IEquatable<KIServerSetting>, IExternalSystem
	{
		string _url = string.Empty;
		public string Url { get => _url; set => _url = value; }

		string _identifier = string.Empty;
		public string Identifier { get => _identifier; set => _identifier = value; }

		public KIServerSetting()
		{
		}

		public KIServerSetting(KIServerSetting toBeCopied)
		{
			Url = toBeCopied.Url;
			Identifier = toBeCopied.Identifier;
		}

		public override string ToString()
		{
			// Identifier "a" and Url "b" give "a@b".
			return string.Format("{0}@{1}", Identifier, Url);
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as KIServerSetting);
		}

		public bool Equals(KIServerSetting other)
		{
			// String == compares ordinally and case-sensitively; a null or non-KIServerSetting
			// argument gives false.
			return other != null && Url == other.Url && Identifier == other.Identifier;
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Combines the same two fields Equals compares, so equal settings hash alike;
				// unchecked lets the multiplication wrap instead of throwing.
				int hash = 13;
				hash = (hash * 7) + (Url != null ? Url.GetHashCode() : 0);
				hash = (hash * 7) + (Identifier != null ? Identifier.GetHashCode() : 0);
				return hash;
			}
		}
	}
}

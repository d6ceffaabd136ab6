using de.solleNix.paperCMD.IO.Filings.Common;
using System;

namespace de.solleNix.paperCMD.IO.Filings.Elo
{
    /// <summary>
    /// Identifies an archive login by user and archive name. No password is held, so the copy
    /// constructor, equality and hash cover every field.
    /// </summary>
    public class EloServerSetting : IEquatable<EloServerSetting>, IExternalSystem
    {
        #region Constructors

        public EloServerSetting()
        {
        }

        /// <summary>
        /// Throws NullReferenceException when toBeCloned is null.
        /// </summary>
        public EloServerSetting(EloServerSetting toBeCloned)
        {
            Username = toBeCloned.Username;
            ArchiveName = toBeCloned.ArchiveName;
        }

        #endregion

        #region Methods

        public override string ToString()
        {
            // For example "scan@Archive1"; a null part shows as empty text.
            return Username + "@" + ArchiveName;
        }

        /// <summary>Determines whether the specified object is equal to the current object.</summary>
        /// <param name="obj">The object to compare with the current object. </param>
        /// <returns>true, if the specified object is equal to the current object; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            // Any other type, or null, becomes null here and compares unequal.
            var setting = obj as EloServerSetting;
            return Equals(setting);
        }

        /// <summary>Indicates whether the current object is equal to another object of the same type.</summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>true if the current object is equal to the <paramref name="other" /> parameter; otherwise, false.</returns>
        public bool Equals(EloServerSetting other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            // String == is ordinal and case-sensitive, so "Admin" and "admin" are different
            // settings.
            return ArchiveName == other.ArchiveName &&
                   Username == other.Username;
        }

        public override int GetHashCode()
        {
            // A null property counts as 0. For part hashes a and u the result is
            // (13 * 7 + a) * 7 + u = 637 + 7a + u, wrapping on overflow instead of throwing.
            unchecked
            {
                var hashCode = 13;
                hashCode = (hashCode * 7) + (ArchiveName != null ? ArchiveName.GetHashCode() : 0);
                hashCode = (hashCode * 7) + (Username != null ? Username.GetHashCode() : 0);
                return hashCode;
            }
        }

        #endregion

        #region Properties

        public string Username { get; set; }

        public string ArchiveName { get; set; }
        #endregion
    }
}

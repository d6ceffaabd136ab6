/*
 * Describes one SMTP connection: host, port, user name, authentication flags, security protocol
 * and SSL startup mode, defaulting to an empty host, port 587 and explicit SSL. The copy
 * constructor, Equals and GetHashCode each cover the same six properties, so two settings are
 * equal exactly when all six match and a copy equals its source. A property added later has to go
 * into all three, or copies and comparisons will no longer agree.
 */
using System;
using de.solleNix.Mail;

namespace de.solleNix.paperCMD.IO.Filings.Email
{
    public class SmtpServerSetting : IEquatable<SmtpServerSetting>, IExternalSystem
    {
        #region Private Fields

        private string server = string.Empty;
        private string username;
        private int port = 587;
        private AuthenticationMethods authenticationMethod = AuthenticationMethods.SSPI | AuthenticationMethods.TwoLogin | AuthenticationMethods.XOAUTH2;
        private SecurityProtocol securityProtocol;
        private SslStartupMode sslStartupMode = SslStartupMode.ExplicitSsl;
        #endregion


        #region Properties

        public string Server
        {
            get
            {
                return server;
            }
            set
            {
                server = value;
            }
        }

        public string Username
        {
            get
            {
                return username;
            }
            set
            {
                username = value;
            }
        }

        public int Port
        {
            get
            {
                return port;
            }
            set
            {
                port = value;
            }
        }

        public AuthenticationMethods AuthenticationMethod
        {
            get
            {
                return authenticationMethod;
            }
            set
            {
                authenticationMethod = value;
            }
        }

        public SecurityProtocol SecurityProtocol
        {
            get
            {
                return securityProtocol;
            }
            set
            {
                securityProtocol = value;
            }
        }

        public SslStartupMode SslStartupMode
        {
            get
            {
                return sslStartupMode;
            }
            set
            {
                sslStartupMode = value;
            }
        }

        #endregion

        public SmtpServerSetting()
        {
        }

        /// <summary>
        /// toBeCloned must not be null; the copy equals the original and has the same hash code.
        /// </summary>
        public SmtpServerSetting(SmtpServerSetting toBeCloned)
        {
            this.Server = toBeCloned.Server;
            this.Username = toBeCloned.Username;
            this.Port = toBeCloned.Port;
            this.AuthenticationMethod = toBeCloned.AuthenticationMethod;
            this.SecurityProtocol = toBeCloned.SecurityProtocol;
            this.SslStartupMode = toBeCloned.SslStartupMode;
        }

        /// <summary>
        /// A null Username is shown with the NO_AUTHENTICATION_NEEDED resource text; otherwise
        /// Username "u", Server "s" and Port 587 give "u@s:587".
        /// </summary>
        public override string ToString()
        {
            if(this.Username == null)
                return string.Format("{0}@{1}:{2}", Properties.Resources.NO_AUTHENTICATION_NEEDED, this.Server, this.Port);
            return string.Format("{0}@{1}:{2}", this.Username, this.Server, this.Port);
        }

        #region Equality comparison
        // see: http://www.codeproject.com/Articles/11335/Efficient-Implementation-for-Equals-and-GetHashCod)
        #region Object overrides

        public override bool Equals(object obj)
        {
            // Any object that is not an SmtpServerSetting becomes null through the as cast and so
            // compares unequal.
            return this.Equals(obj as SmtpServerSetting);
        }
        #endregion

        #region IEquatable Implementations

        public bool Equals(SmtpServerSetting other)
        {
            if (other == null)
                return false;

            // This is reference equality, since the class defines no == operator; it only
            // shortcuts comparing an instance with itself.
            if (this == other)
            {
                return true;
            }

            // short circuit evaluation of equality comparison
            return this.Server == other.Server
                   && this.Port == other.Port
                   && this.Username == other.Username
                   && this.AuthenticationMethod == other.AuthenticationMethod
                   && this.SecurityProtocol == other.SecurityProtocol
                   && this.SslStartupMode == other.SslStartupMode;
        }

        /// <summary>
        /// Folds the six properties in the same order Equals compares them: start at 13, then for
        /// each multiply by 7 and add its hash. unchecked lets overflow wrap instead of throwing,
        /// and a null Username adds 0.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 13;
                hash = (hash*7) + this.Server.GetHashCode();
                hash = (hash*7) + this.Port.GetHashCode();
                hash = (hash*7) + (this.Username != null ? this.Username.GetHashCode() : 0);
                hash = (hash*7) + this.AuthenticationMethod.GetHashCode();
                hash = (hash*7) + this.SecurityProtocol.GetHashCode();
                hash = (hash*7) + this.SslStartupMode.GetHashCode();

                return hash;
            }
        }

        #endregion
        #endregion
    }
}

/*
 * A value object holding a password's salt and hash. Two instances are equal when their runtime
 * type, salt and hash bytes all match.
 */
using System;
using System.Linq;

namespace FenvoRix.OnSite.Domain.ValueObjects
{
    /// <summary>
    /// Represents an instance of a password.
    /// </summary>
    public class Password
    {
        /// <summary>
        /// no args constructor to support nhibernate
        /// </summary>
        private Password() { }

        /// <summary>
        /// A null or empty hash is rejected; the salt is not checked and may be null.
        /// </summary>
        public Password(string salt, byte[] hash)
        {
            if (hash == null)
                throw new ArgumentNullException("hash", "Hash cannot be null");

            if (hash.Length == 0)
                throw new ArgumentException("The hash cannot be empty.", "hash");

            Salt = salt;
            Hash = hash;
        }

        /// <summary>
        /// Gets or sets the hash.
        /// </summary>
        /// <value>The hash.</value>
        public byte[] Hash { get; private set; }

        /// <summary>
        /// Gets or sets the salt.
        /// </summary>
        /// <value>The salt.</value>
        public string Salt { get; private set; }

        public override bool Equals(object obj)
        {
            // If parameter is null return false.
            if (obj == null || obj.GetType() != GetType())
            {
                return false;
            }

            var password = (Password)obj;

            // first check the salt, if it's not a match we already know it's not the same password
            if (!String.Equals(Salt, password.Salt))
                return false;

            // check for null in operation (xor)
            if ((Hash == null) ^ (password.Hash == null))
                return false;

            // Differing lengths return early before the byte-by-byte comparison.
            if (Hash.Length != password.Hash.Length)
                return false;
             
            if (!Hash.SequenceEqual(password.Hash))
                return false;

            return true;
        }

        /// <summary>
        /// Only the salt feeds the hash code, which keeps it consistent with Equals since equal
        /// passwords always share a salt; a null salt gives 0.
        /// </summary>
        public override int GetHashCode() => Salt?.GetHashCode() ?? 0;
    }
}

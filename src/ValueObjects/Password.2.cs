namespace FenvoRix.OnSite.Domain.ValueObjects
{
	/// <summary>
	/// Represents an instance of a password.
	/// </summary>
	public class Password
	{
		/// <summary>
		/// Gets or sets the salt.
		/// </summary>
		/// <value>The salt.</value>
		public string Salt { get; set; }

		/// <summary>
		/// Gets or sets the hash.
		/// </summary>
		/// <value>The hash.</value>
		public string Hash { get; set; }
	}
}

using FenvoRix.OnSite.Domain.ValueObjects;

namespace FenvoRix.OnSite.Domain.Interfaces
{
	public interface IPasswordAuthenticator
	{
		/// <summary>
		/// Determines whether the specified plain text password matches our encrypted password.
		/// </summary>
		/// <param name="password">The password.</param>
		/// <param name="plaintextPassword">The plain text password.</param>
		/// <returns></returns>
		bool PlaintextMatchesEncryptedPassword(Password password, string plaintextPassword);
	}
}

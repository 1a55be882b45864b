using FenvoRix.OnSite.Domain.ValueObjects;

namespace FenvoRix.OnSite.Domain.Interfaces
{
	public interface IPasswordFactory
	{
		/// <summary>
		/// Create a password from given string
		/// </summary>
		/// <param name="plainTextPassword">Password as plain text (This will contain additional salt, if applicable)</param>
		/// <param name="salt">Salt to use (For legacy OSC passwords this will usually be null)</param>
		/// <returns>Hashed password</returns>
		Password Create(string plainTextPassword, string salt = null);
	}
}

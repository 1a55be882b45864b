/*
 * Declares a check of whether a plain-text password matches a stored domain Password, returning
 * true on a match.
 */
using OnSitePassword = FenvoRix.OnSite.Domain.ValueObjects.Password;

namespace FenvoRix.OnSiteMobileApi.Application.Interfaces
{
    public interface IPasswordAuthenticator
    {
        bool PlaintextMatchesEncryptedPassword(OnSitePassword password, string plaintextPassword);
    }
}

/*
 * Checks a plaintext password against a stored Password by hashing the plaintext with the stored
 * salt through the injected factory and comparing the two results.
 */
using System;
using FenvoRix.OnSite.Domain.ValueObjects;
using FenvoRix.OnSite.Domain.Interfaces;

namespace FenvoRix.OnSite.Domain.Services
{
    public class PasswordAuthenticator : IPasswordAuthenticator, OnSiteMobileApi.Application.Interfaces.IPasswordAuthenticator
    {
        private IPasswordFactory m_PasswordFactory;

        public PasswordAuthenticator(IPasswordFactory passwordFactory)
        {
            // A null factory is rejected at construction, so later checks can rely on it.
            m_PasswordFactory = passwordFactory ?? throw new ArgumentNullException("passwordFactory");
        }

        public bool PlaintextMatchesEncryptedPassword(Password password, string plaintextPassword)
        {
            // A null stored password is rejected here; the plaintext is passed to the factory
            // without a check.
            if (password == null)
                throw new ArgumentNullException("password");

            var generatedPassword = m_PasswordFactory.Create(plaintextPassword, password.Salt);

            // The outcome depends on how Password defines equality between the stored value and
            // the newly created one.
            return Equals(password, generatedPassword);
        }
    }
}

/*
 * Fixes how passwords are hashed and compared. The factory stores the salt with the SHA-512 hash
 * of the UTF-8 plaintext followed by the salt. The authenticator accepts only the exact plaintext,
 * and Password equality needs a matching salt and hash. The same classes also serve the mobile
 * API's factory and authenticator interfaces.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using FenvoRix.OnSite.Domain.Interfaces;
using FenvoRix.OnSite.Domain.Services;
using FenvoRix.OnSite.Domain.ValueObjects;
using MobileInterfaces = FenvoRix.OnSiteMobileApi.Application.Interfaces;
using MobileInfrastructure = FenvoRix.OnSiteMobileApi.Application.Infrastructure;
using Xunit;

namespace FenvoRix.OnSite.Domain.Tests
{
    public class PasswordTests
    {
        [Fact]
        public void Password_IsTheSha512OfPlainTextAndSalt_AndOnlyTheRightTextMatches()
        {
            IPasswordFactory factory = new PasswordFactory();
            IPasswordAuthenticator authenticator = new PasswordAuthenticator(factory);

            var password = factory.Create("Secret1", "salt");

            // The expected bytes come from hashing the plaintext with the salt appended, so a
            // change to the order, the encoding or the algorithm breaks this check.
            Assert.Equal(SHA512.HashData(Encoding.UTF8.GetBytes("Secret1salt")), password.Hash);
            Assert.True(authenticator.PlaintextMatchesEncryptedPassword(password, "Secret1"));
            Assert.False(authenticator.PlaintextMatchesEncryptedPassword(password, "secret1"));
        }

        [Fact]
        public void PasswordEquals_NeedsTheSameSaltAndHash()
        {
            var factory = new PasswordFactory();
            var password = factory.Create("Secret1", "salt");

            Assert.True(password.Equals(factory.Create("Secret1", "salt")));
            Assert.False(password.Equals(factory.Create("Secret1", "pepper")));
            // The same salt with a different hash is not equal, and comparing with null returns
            // false instead of throwing.
            Assert.False(password.Equals(new Password("salt", new byte[] { 1 })));
            Assert.False(password.Equals(null));
        }

        [Fact]
        public void Password_NullPasswordNullFactoryAndEmptyHashThrow()
        {
            Assert.Throws<ArgumentNullException>(() => new PasswordAuthenticator(new PasswordFactory()).PlaintextMatchesEncryptedPassword(null, "Secret1"));
            Assert.Throws<ArgumentNullException>(() => new PasswordAuthenticator(null));
            // An empty hash throws ArgumentException and a null hash throws ArgumentNullException,
            // so the constructor refuses to build a Password without hash bytes.
            Assert.Throws<ArgumentException>(() => new Password("salt", new byte[0]));
            Assert.Throws<ArgumentNullException>(() => new Password("salt", null));
        }

        [Fact]
        public void MobileApiInterfaces_CreateAndCheckAPassword()
        {
            MobileInfrastructure.IPasswordFactory factory = new PasswordFactory();
            MobileInterfaces.IPasswordAuthenticator authenticator = new PasswordAuthenticator(new PasswordFactory());

            var password = factory.Create("Secret1", "salt");

            Assert.True(authenticator.PlaintextMatchesEncryptedPassword(password, "Secret1"));
            Assert.False(authenticator.PlaintextMatchesEncryptedPassword(password, "secret1"));
        }
    }
}

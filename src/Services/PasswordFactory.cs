/*
 * Builds a Password by taking the plaintext with the salt appended, encoding it as UTF-8 and
 * hashing it with SHA-512.
 */
using System.Security.Cryptography;
using FenvoRix.OnSite.Domain.Interfaces;
using FenvoRix.OnSite.Domain.ValueObjects;
using System.Text;

namespace FenvoRix.OnSite.Domain.Services
{
    public class PasswordFactory : IPasswordFactory, OnSiteMobileApi.Application.Infrastructure.IPasswordFactory
    {
        public Password Create(string plainTextPassword, string salt = null)
        {
            // A null salt appends nothing, so the hash covers the plaintext alone and the Password
            // keeps a null salt.
            var plainTextWithSalt = Encoding.UTF8.GetBytes(plainTextPassword + salt);

            return new Password(salt, new SHA512Managed().ComputeHash(plainTextWithSalt));
        }
    }
}

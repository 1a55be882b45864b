using System;
using FenvoRix.OnSite.Domain.Services;
using MobileInterfaces = FenvoRix.OnSiteMobileApi.Application.Interfaces;
using MobileInfrastructure = FenvoRix.OnSiteMobileApi.Application.Infrastructure;
using Xunit;

namespace FenvoRix.OnSite.Domain.Tests
{
    public class PasswordTests
    {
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

/*
 * Checks how a user's external and internal names are built from the name parts and logon, how the
 * name search matches, and the fixed client-portal user id.
 */
using System;
using System.Linq;
using FenvoRix.OnSite.Domain.Interfaces;
using FenvoRix.OnSite.Domain.Users;
using Xunit;

namespace FenvoRix.OnSite.Domain.Tests
{
    public class UserTests
    {
        [Fact]
        public void UserNames_JoinTheNameParts_InternalAddsTheLogon()
        {
            var user = new User { Honorific = "Mr", FirstName = "John", MiddleNames = "Paul", LastName = "Smith", LogonName = "jsmith" };

            // The external name joins honorific, first, middle and last names with single spaces,
            // and the internal name appends the logon in parentheses.
            Assert.Equal("Mr John Paul Smith", user.GetUserExternalFullName());
            Assert.Equal("Mr John Paul Smith (jsmith)", user.GetUserInternalFullName());
        }

        /// <summary>
        /// Missing parts are skipped without extra spaces; when every name part is missing, both
        /// forms fall back to the logon alone, without parentheses.
        /// </summary>
        [Theory]
        [InlineData(null, "John", null, "Smith", "John Smith", "John Smith (jsmith)")]
        [InlineData(null, null, null, null, "jsmith", "jsmith")]
        public void UserNames_TrimMissingPartsAndFallBackToTheLogon(string honorific, string first, string middle, string last, string external, string internalName)
        {
            var user = new User { Honorific = honorific, FirstName = first, MiddleNames = middle, LastName = last, LogonName = "jsmith" };

            Assert.Equal(external, user.GetUserExternalFullName());
            Assert.Equal(internalName, user.GetUserInternalFullName());
        }

        [Fact]
        public void UserNameSearch_IgnoresCase_AndAnEmptySearchMatchesEveryone()
        {
            var john = new User { FirstName = "John", LastName = "Smith", LogonName = "jsmith" };
            var mary = new User { FirstName = "Mary", LastName = "Jones", LogonName = "mjones" };
            var users = new[] { john, mary };

            // The search runs case-insensitively over the internal name, so a fragment of the
            // logon is enough, and an empty search matches every user.
            Assert.Equal(new[] { mary }, users.Where(User.GetUserInternalFullNameContainsExpression("MJON").Compile()));
            Assert.Equal(users, users.Where(User.GetUserInternalFullNameContainsExpression("").Compile()));
        }

        [Fact]
        public void ClientPortalUserId_IsTheFixedId()
        {
            IUserIDConstantFactory factory = new UserIDConstantFactory();

            // Reading the id through the interface must give this exact constant.
            Assert.Equal(new Guid("cc133b68-ae34-4561-95d2-c9ae3db8ab9c"), factory.OscClientPortalUserId);
        }
    }
}

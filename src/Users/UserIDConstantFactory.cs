/*
 * Supplies a fixed user identifier, parsed from a constant GUID string each time the property is
 * read.
 */
using System;

using FenvoRix.OnSite.Domain.Interfaces;

namespace FenvoRix.OnSite.Domain.Users
{
    public class UserIDConstantFactory : IUserIDConstantFactory
    {
        public Guid OscClientPortalUserId => Guid.Parse("cc133b68-ae34-4561-95d2-c9ae3db8ab9c");
    }
}

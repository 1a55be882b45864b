/*
 * Checks how a message names its sender and decides whether the client portal has acknowledged it.
 */
using System;
using System.Linq;
using FenvoRix.OnSite.Domain.Messages;
using FenvoRix.OnSite.Domain.Users;
using Xunit;

namespace FenvoRix.OnSite.Domain.Tests
{
    public class MessageTests
    {
        [Fact]
        public void Message_NamesItsSender_AndIsAcknowledgedOnceDated()
        {
            var message = new Message { FromUser = new User { UserID = Guid.NewGuid(), FirstName = "Mary", LastName = "Jones", LogonName = "mjones" } };

            // The internal name appends the logon in parentheses after the full name; the external
            // name leaves it out.
            Assert.Equal("Mary Jones (mjones)", Message.GetCreatingUserInternalFullNameExpression().Compile()(message));
            Assert.Equal("Mary Jones", Message.GetCreatingUserExternalFullNameExpression().Compile()(message));
            Assert.False(message.IsClientPortalAcknowledged());

            // Setting the acknowledged time alone is enough.
            message.ClientPortalAcknowledgedOnUTC = DateTime.UtcNow;

            Assert.True(message.IsClientPortalAcknowledged());
        }

        [Fact]
        public void Message_IsAcknowledgedByAUserOrItsId_AndUnacknowledgedWithNeither()
        {
            var byUser = new Message { ClientPortalAcknowledgedBy = new User { UserID = Guid.NewGuid() } };
            var byId = new Message { ClientPortalAcknowledgedByID = Guid.NewGuid() };
            var neither = new Message();

            // A message counts as acknowledged when either the acknowledging User object or only
            // its id is set, so only the message with neither passes the unacknowledged
            // expression.
            var unacknowledged = new[] { byUser, byId, neither }.Where(Message.GetIsClientPortalUnAcknowledgedExpression().Compile());

            Assert.Equal(new[] { neither }, unacknowledged);
            Assert.True(byUser.IsClientPortalAcknowledged());
        }
    }
}

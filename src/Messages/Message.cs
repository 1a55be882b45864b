/*
 * Models a message with its sender, parent and child messages, recipients, links to documents,
 * jobs, clients and workflow activities, and client-portal acknowledgement state. Each foreign-key
 * ID is paired with a navigation object, and reading the ID prefers the object's own ID when that
 * object is set, otherwise the stored raw value. The static methods build expressions over a
 * message rather than computing values, so they can be composed or used in queries.
 * IsClientPortalAcknowledged compiles one of those expressions, so the in-memory check and the
 * expression-based check cannot drift apart.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using FenvoRix.OnSite.Domain.Clients;
using FenvoRix.OnSite.Domain.Documents;
using FenvoRix.OnSite.Domain.Extensions;
using FenvoRix.OnSite.Domain.Jobs;
using FenvoRix.OnSite.Domain.Messages.Enumerations;
using FenvoRix.OnSite.Domain.Users;

namespace FenvoRix.OnSite.Domain.Messages
{
    public class Message
    {
        private Guid? m_ClientPortalAcknowledgedByID;
        private User m_ClientPortalAcknowledgedBy;
        private User m_FromUser;
        private Guid? m_ParentMessageID;

        public Guid MessageID { get; set; }
        public string Subject { get; set; }
        public MessageType MessageType { get; set; }
        public string MessageText { get; set; }
        public DateTime CreatedOnUTC { get; set; }
        public bool NotifyEveryone { get; set; }
        public bool PersistentAlert { get; set; }

        public string ClientPortalFromName { get; set; }
        public string ClientPortalFromEmail { get; set; }
        public DateTime? ClientPortalAcknowledgedOnUTC { get; set; }

        public Guid? ClientPortalAcknowledgedByID
        {
            // When an acknowledging User is attached its UserID wins; the stored raw ID is only
            // returned while no User is set.
            get => ClientPortalAcknowledgedBy != null ? ClientPortalAcknowledgedBy.UserID : m_ClientPortalAcknowledgedByID;
            set => m_ClientPortalAcknowledgedByID = value;
        }

        public User ClientPortalAcknowledgedBy
        {
            get => m_ClientPortalAcknowledgedBy;
            set
            {
                m_ClientPortalAcknowledgedBy = value;
                // Clearing the raw ID means assigning null here makes ClientPortalAcknowledgedByID
                // read null, instead of falling back to an older stored value.
                ClientPortalAcknowledgedByID = null;
            }
        }

        #region User

        /// <summary>
        /// FromUser's setter keeps this in sync, but it can also be set on its own without loading
        /// a User.
        /// </summary>
        public Guid FromUserId { get; set; }
        public User FromUser
        {
            get => m_FromUser;
            set
            {
                m_FromUser = value;
                // The ID is read from the value, so callers must pass a non-null user.
                FromUserId = value.UserID;
            }
        }

        public ServiceProvider ServiceProvider { get; set; }

        #endregion


        #region Parent Message

        public Guid? ParentMessageID
        {
            get
            {
                // A loaded parent takes priority, so its MessageID is returned even if a different
                // raw ID was set.
                var parentMessage = this.ParentMessage;
                if (parentMessage != null)
                {
                    return parentMessage.MessageID;
                }

                return this.m_ParentMessageID;
            }
            // Setting the ID does not clear ParentMessage, so while a parent object is attached
            // this value is shadowed.
            set { this.m_ParentMessageID = value; }
        }

        public Message ParentMessage { get; set; }

        #endregion

        /// <summary>
        /// These collections are get-only and start empty, so on a new instance they are never
        /// null.
        /// </summary>
        public IList<MessageRecipient> MessageRecipients { get; } = new List<MessageRecipient>();
        public IList<Message> ChildMessages { get; } = new List<Message>();

        public IList<MessageDocumentReference> DocumentReferences { get; } = new List<MessageDocumentReference>();
        public IList<JobChildActivityMessageReference> JobChildActivityMessageReferences { get; } = new List<JobChildActivityMessageReference>();
        public IList<JobMessageReference> JobMessageReferences { get; } = new List<JobMessageReference>();
        public IList<ClientWorkflowActivityMessageReference> ClientWorkflowActivityMessageReferences { get; } = new List<ClientWorkflowActivityMessageReference>();
        public IList<ClientMessageReference> ClientMessageReferences { get; } = new List<ClientMessageReference>();

        public static Expression<Func<Message, string>> GetCreatingUserInternalFullNameExpression()
        {
            Expression<Func<Message, User>> fromUser = x => x.FromUser;
            // Chain takes the expression from a message to its sender and the User name
            // expression, and returns one expression from a message straight to its sender's
            // internal full name.
            return fromUser.Chain(User.GetUserInternalFullNameExpression());
        }

        public static Expression<Func<Message, string>> GetCreatingUserExternalFullNameExpression()
        {
            Expression<Func<Message, User>> fromUser = x => x.FromUser;
            return fromUser.Chain(User.GetUserExternalFullNameExpression());
        }

        /// <summary>
        /// The expression is compiled on every call. A message counts as acknowledged once either
        /// the timestamp or the acknowledger ID is set.
        /// </summary>
        public bool IsClientPortalAcknowledged() => !GetIsClientPortalUnAcknowledgedExpression().Compile().Invoke(this);

        /// <summary>
        /// Unacknowledged only when both values are null; for example, a timestamp with no
        /// acknowledger still counts as acknowledged.
        /// </summary>
        public static Expression<Func<Message, bool>> GetIsClientPortalUnAcknowledgedExpression() => (x => x.ClientPortalAcknowledgedOnUTC == null && x.ClientPortalAcknowledgedByID == null);
    }
}

/*
 * Links a message to one receiving user and records when it was opened and acknowledged; assigning
 * either navigation copies its ID into the matching key property.
 */
using System;
using FenvoRix.OnSite.Domain.Users;

namespace FenvoRix.OnSite.Domain.Messages
{
    public class MessageRecipient
    {
        private Message m_Message;
        private User m_User;

        /// <summary>
        /// Assignment goes through the property setters so both IDs are filled; both arguments must
        /// be non-null because their IDs are read.
        /// </summary>
        public MessageRecipient(Message message, User user) : this()
        {
            Message = message;
            User = user;
        }

        public MessageRecipient() { }

        public Guid MessageID { get; set; }
        public Message Message
        {
            get => m_Message;
            set
            {
                m_Message = value;
                // The ID is copied at assignment time and does not follow later changes to the
                // message's MessageID.
                MessageID = value.MessageID;
            }
        }
        public Guid UserID { get; set; }
        public User User
        {
            get => m_User;
            set
            {
                m_User = value;
                UserID = value.UserID;
            }
        }

        public DateTime? AcknowlegedDate { get; set; }
        public DateTime? OpenedDate { get; set; }
    }
}

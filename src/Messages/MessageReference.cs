/*
 * Base for types that tie a message to some other record, keeping the message and its copied
 * MessageID together.
 */
using System;

namespace FenvoRix.OnSite.Domain.Messages
{
    public abstract class MessageReference
    {
        private Message m_Message;

        protected MessageReference(Message message) : this()
        {
            this.Message = message;
        }

        protected MessageReference() { }

        public Guid MessageID { get; set; }
        public Message Message
        {
            get => m_Message;
            set
            {
                m_Message = value;
                // A null message cannot be assigned because its ID is read here.
                MessageID = value.MessageID;
            }
        }
    }
}

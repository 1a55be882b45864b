/*
 * Links a document to a message, adding the message and its identifier to what DocumentReference
 * holds.
 */
using System;
using FenvoRix.OnSite.Domain.Documents;

namespace FenvoRix.OnSite.Domain.Messages
{
    public class MessageDocumentReference : DocumentReference
    {
        private Message m_Message;

        public MessageDocumentReference(Document document, Message message) : base(document)
        {
            Message = message;
        }

        public MessageDocumentReference()
        {

        }

        public Guid MessageID { get; set; }
        public Message Message
        {
            get => m_Message;
            // Setting Message also copies its MessageID, so the two stay in step. The value must
            // not be null, since its MessageID is read.
            set
            {
                m_Message = value;
                MessageID = value.MessageID;
            }
        }
    }
}

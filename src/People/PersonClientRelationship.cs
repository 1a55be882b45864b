/*
 * Links a person to a client, records whether the person is a primary or secondary contact and a
 * preferred communication group, and builds a display label.
 */
using System;
using FenvoRix.OnSite.Domain.Clients;

namespace FenvoRix.OnSite.Domain.People
{
    public class PersonClientRelationship : PersonRelationshipBase
    {
        private Guid m_ClientID;

        public PersonClientRelationship()
        {
        }

        public PersonClientRelationship(Person p, Client client)
        {
            Person = p;
            Client = client;
        }

        /// <summary>
        /// Returns the attached Client's ID when a Client is set, and the stored value otherwise.
        /// The setter changes only the stored value, which stays hidden while a Client is attached.
        /// </summary>
        public Guid ClientID
        {
            get { return Client != null ? Client.ClientID : m_ClientID; }
            set { m_ClientID = value; }
        }
        public Client Client { get; set; }
        public bool IsPrimaryContact { get; set; }
        public bool IsSecondaryContact { get; set; }
        public PreferredCommunicationGroup PreferredCommunicationGroup { get; set; }

        /// <summary>
        /// Primary wins, so if both flags are set only " (Primary)" is appended. E.g. descriptor
        /// "Owner" with only the secondary flag gives "Owner (Secondary)".
        /// </summary>
        public override string GetDisplayString()
        {
            return this.RelationshipDescriptor + (this.IsPrimaryContact
                                                      ? " (Primary)"
                                                      : (this.IsSecondaryContact ? " (Secondary)" : string.Empty));
        }
    }
}

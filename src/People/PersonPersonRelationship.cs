/*
 * Links two people with a descriptor for each direction and can produce the same link as seen from
 * the other person.
 */
using System;

namespace FenvoRix.OnSite.Domain.People
{
    public class PersonPersonRelationship : PersonRelationshipBase
    {
        private Person m_Person2;

        public Guid Person2ID { get; set; }
        /// <summary>
        /// Setting Person2 also copies its PersonID into Person2ID; the value must not be null,
        /// since its ID is read.
        /// </summary>
        public Person Person2
        {
            get { return m_Person2; }
            set
            {
                m_Person2 = value;
                Person2ID = value.PersonID;
            }
        }
        public string RelationshipDescriptor2 { get; set; }

        public override string GetDisplayString()
        {
            // With no Person2 the label is the descriptor followed by " - " and nothing after it.
            return this.RelationshipDescriptor + " - " + this.Person2?.GetPersonFullName();
        }

        /// <summary>
        /// Swaps the people and the descriptors. This relationship's Person must be set, because
        /// assigning it to Person2 reads its ID.
        /// </summary>
        public PersonPersonRelationship GetReverseRelationship() => new PersonPersonRelationship
        {
            Person = this.Person2,
            Person2 = this.Person,
            RelationshipDescriptor2 = this.RelationshipDescriptor,
            RelationshipDescriptor = this.RelationshipDescriptor2
        };
    }
}

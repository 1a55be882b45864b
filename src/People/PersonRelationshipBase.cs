/*
 * Common base for a person's relationships: holds the person and a descriptor, and requires each
 * subclass to supply a display label.
 */
using System;

namespace FenvoRix.OnSite.Domain.People
{
    public abstract class PersonRelationshipBase
    {
        private Guid m_PersonID;

        public abstract string GetDisplayString();

        /// <summary>
        /// Prefers the attached Person's ID and falls back to the stored value only when no Person
        /// is set.
        /// </summary>
        public Guid PersonID
        {
            get
            {
                if (this.Person != null) return this.Person.PersonID;

                return this.m_PersonID;
            }
            set
            {
                this.m_PersonID = value;
            }
        }
        public Person Person { get; set; }
        public string RelationshipDescriptor { get; set; }
    }
}

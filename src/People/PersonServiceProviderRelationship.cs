/*
 * Records a person's link to a service provider, with flags for the contact roles they fill there.
 * Like the other entity pairs, ServiceProviderID prefers the attached provider's ID over the raw
 * stored value. GetDisplayString builds a one-line summary from the base RelationshipDescriptor,
 * the abbreviations of any set flags and the provider's preferred name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FenvoRix.OnSite.Domain.People
{
    public class PersonServiceProviderRelationship : PersonRelationshipBase
    {
        private Guid m_ServiceProviderID;

        public PersonServiceProviderRelationship() { }

        public PersonServiceProviderRelationship(Person person, ServiceProvider serviceProvider)
        {
            this.Person = person;
            this.ServiceProvider = serviceProvider;
        }
        public Guid ServiceProviderID
        {
            // The attached provider's ID wins; the raw field is only used while ServiceProvider is
            // null.
            get { return this.ServiceProvider != null ? this.ServiceProvider.ServiceProviderID : this.m_ServiceProviderID; }
            set { this.m_ServiceProviderID = value; }
        }
        public ServiceProvider ServiceProvider { get; set; }
        public bool IsPrimaryContact { get; set; }

        public bool IsWorkReleaseContact { get; set; }
        public bool IsWhsContact { get; set; }
        public bool IsDefectWorkReleaseContact { get; set; }
        public bool IsDatabuildAccountsContact { get; set; }
        public bool IsDatabuildOrdersContact { get; set; }

        public override string GetDisplayString()
        {
            // RelationshipDescriptor comes from PersonRelationshipBase.
            var displayString = RelationshipDescriptor;
            var caps = new List<string>();
            if (this.IsPrimaryContact) caps.Add("Primary");
            if (this.IsWorkReleaseContact) caps.Add("WR");
            if (this.IsWhsContact) caps.Add("WHS");
            if (this.IsDefectWorkReleaseContact) caps.Add("DWR");
            if (this.IsDatabuildAccountsContact) caps.Add("DB-A");
            if (this.IsDatabuildOrdersContact) caps.Add("DB-O");
            // The bracket is added only when some flag is set. For example, Primary and WHS set
            // with descriptor "Manager" give "Manager (Primary/WHS)".
            if (caps.Any())
                displayString = displayString + " (" + string.Join("/", caps) + ")";

            // With no provider the null-conditional yields null, which concatenates as empty,
            // leaving a trailing " - ".
            return displayString + " - " + this.ServiceProvider?.GetOrganisationPreferredName();
        }
    }
}

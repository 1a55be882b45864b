/*
 * Represents an organisation that provides services, with its names, phone number and the people
 * related to it.
 */
using System;
using System.Collections.Generic;

using FenvoRix.OnSite.Domain.Extensions;
using FenvoRix.OnSite.Domain.People;

namespace FenvoRix.OnSite.Domain
{
    public class ServiceProvider
    {
        public Guid ServiceProviderID { get; set; }
        public string OrganisationName { get; set; }
        public string OrganisationTradingAsName { get; set; }
        public string Phone { get; set; }

        /// <summary>
        /// The trading-as name is returned whenever it is non-empty; otherwise OrganisationName is
        /// returned as is, even if it is null or empty.
        /// </summary>
        public string GetOrganisationPreferredName()
        {
            if (!OrganisationTradingAsName.IsNullOrEmpty()) return OrganisationTradingAsName;

            return OrganisationName;
        }

        /// <summary>
        /// Created per instance and exposed without a setter, so callers add to this list rather
        /// than replace it.
        /// </summary>
        public IList<PersonServiceProviderRelationship> PersonRelationships { get; } = new List<PersonServiceProviderRelationship>();
    }
}

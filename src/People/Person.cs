/*
 * Holds a person's name and contact details along with their relationships to clients, jobs, other
 * people and service providers. Person-to-person links are kept in two lists, one for each
 * direction. GetPersonRelationships merges them by passing each link in the second list through
 * GetReverseRelationship. GetRelationshipDetails flattens every kind of relationship into display
 * strings through each relationship's GetDisplayString.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenvoRix.OnSite.Domain.Extensions;

namespace FenvoRix.OnSite.Domain.People
{
    public class Person
    {
        public Guid PersonID { get; set; }
        public string Honorific { get; set; }
        public string FirstName { get; set; }
        public string MiddleNames { get; set; }
        public string LastName { get; set; }
        public string PersonalEmail { get; set; }
        public string PersonalMobile { get; set; }
        public string PersonalPhone { get; set; }
        public string WorkEmail { get; set; }
        public string WorkMobile { get; set; }
        public string WorkPhone { get; set; }
        public string WorkDirect { get; set; }

        public IList<PersonClientRelationship> ClientRelationships { get; private set; } = new List<PersonClientRelationship>();
        public IList<PersonJobRelationship> JobRelationships { get; private set; } = new List<PersonJobRelationship>();
        public IList<PersonPersonRelationship> PersonToRelationships { get; private set; } = new List<PersonPersonRelationship>();
        public IList<PersonPersonRelationship> PersonFromRelationships { get; private set; } = new List<PersonPersonRelationship>();
        public IList<PersonServiceProviderRelationship> ServiceProviderRelationships { get; private set; } = new List<PersonServiceProviderRelationship>();

        public IList<PersonPersonRelationship> GetPersonRelationships()
        {
            // Each relationship from PersonFromRelationships goes through GetReverseRelationship
            // before being appended after the PersonToRelationships entries.
            var reverseRelationships = PersonFromRelationships.Select(x => x.GetReverseRelationship());
            return PersonToRelationships.Concat(reverseRelationships).ToList();
        }

        /// <summary>
        /// Null and empty parts are dropped so no double spaces appear. For example, "Dr", "Ann",
        /// "" and "Lee" give "Dr Ann Lee". A whitespace-only part is kept because Any is true for
        /// it.
        /// </summary>
        public string GetPersonFullName() =>
            string.Join(" ",
                (new[] { Honorific, FirstName, MiddleNames, LastName }).Where(s => s?.Any() == true));

        /// <summary>
        /// Output order is fixed: client relationships first, then jobs, merged person
        /// relationships, then service providers.
        /// </summary>
        public List<string> GetRelationshipDetails()
        {
            var relationshipDetails = new List<string>();
            relationshipDetails.AddRange(ClientRelationships.Select(x => x.GetDisplayString()));
            relationshipDetails.AddRange(JobRelationships.Select(x => x.GetDisplayString()));
            relationshipDetails.AddRange(GetPersonRelationships().Select(x => x.GetDisplayString()));
            relationshipDetails.AddRange(ServiceProviderRelationships.Select(x => x.GetDisplayString()));
            return relationshipDetails;
        }
    }
}

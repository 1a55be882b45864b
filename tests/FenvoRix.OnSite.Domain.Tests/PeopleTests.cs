/*
 * Pins down how a person's relationships are turned into display strings. Details list client,
 * job, person and service provider relationships in that order. Each string is the descriptor,
 * then any contact flags in parentheses joined by slashes, and for person and provider links a
 * dash and the other party's name. Relationships recorded on the other person come back turned
 * round so that the current person is first.
 */
using System;
using System.Linq;
using FenvoRix.OnSite.Domain.Clients;
using FenvoRix.OnSite.Domain.Jobs;
using FenvoRix.OnSite.Domain.People;
using Xunit;

namespace FenvoRix.OnSite.Domain.Tests
{
    public class PeopleTests
    {
        [Fact]
        public void Person_ListsTheDetailsOfEveryRelationship()
        {
            var anna = new Person { PersonID = Guid.NewGuid(), FirstName = "Anna", LastName = "Lee" };
            var ben = new Person { PersonID = Guid.NewGuid(), Honorific = "Dr", FirstName = "Ben", LastName = "Lee" };
            var builder = new ServiceProvider { OrganisationName = "Lee Holdings Pty Ltd", OrganisationTradingAsName = "Lee Roofing" };
            anna.ClientRelationships.Add(new PersonClientRelationship(anna, new Client()) { RelationshipDescriptor = "Owner", IsPrimaryContact = true });
            anna.JobRelationships.Add(new PersonJobRelationship(anna, new Job()) { RelationshipDescriptor = "Site contact" });
            anna.PersonToRelationships.Add(new PersonPersonRelationship { Person = anna, Person2 = ben, RelationshipDescriptor = "Wife", RelationshipDescriptor2 = "Husband" });
            // The provider is shown by its trading name, and the primary and WHS flags share one
            // bracket.
            anna.ServiceProviderRelationships.Add(new PersonServiceProviderRelationship(anna, builder) { RelationshipDescriptor = "Director", IsPrimaryContact = true, IsWhsContact = true });

            // Person links use the other person's full name with honorific, and the job
            // relationship has no flags and no name suffix.
            Assert.Equal(new[] { "Owner (Primary)", "Site contact", "Wife - Dr Ben Lee", "Director (Primary/WHS) - Lee Roofing" }, anna.GetRelationshipDetails());
        }

        [Fact]
        public void Person_RelationshipsRecordedFromTheOtherSideComeBackReversed()
        {
            var anna = new Person { PersonID = Guid.NewGuid(), FirstName = "Anna", LastName = "Lee" };
            var carl = new Person { PersonID = Guid.NewGuid(), FirstName = "Carl", MiddleNames = "", LastName = "Lee" };
            anna.PersonFromRelationships.Add(new PersonPersonRelationship { Person = carl, Person2 = anna, RelationshipDescriptor = "Son", RelationshipDescriptor2 = "Mother" });

            // GetPersonRelationships also returns entries from PersonFromRelationships, with the
            // two people and the two descriptors swapped.
            var relationship = anna.GetPersonRelationships().Single();

            Assert.Same(anna, relationship.Person);
            Assert.Same(carl, relationship.Person2);
            Assert.Equal("Son", relationship.RelationshipDescriptor2);
            // The display uses the descriptor for the current person's side, and the empty middle
            // names add no extra space to the other person's name.
            Assert.Equal("Mother - Carl Lee", relationship.GetDisplayString());
        }

        [Fact]
        public void RelationshipDisplay_SecondaryClientAndEveryServiceProviderRole()
        {
            var client = new PersonClientRelationship { RelationshipDescriptor = "Owner", IsSecondaryContact = true };
            var plain = new PersonClientRelationship { RelationshipDescriptor = "Owner" };
            var provider = new PersonServiceProviderRelationship
            {
                RelationshipDescriptor = "Manager", ServiceProvider = new ServiceProvider { OrganisationName = "Lee Holdings" },
                IsWorkReleaseContact = true, IsDefectWorkReleaseContact = true, IsDatabuildAccountsContact = true, IsDatabuildOrdersContact = true
            };

            Assert.Equal("Owner (Secondary)", client.GetDisplayString());
            Assert.Equal("Owner", plain.GetDisplayString());
            // Each extra provider flag adds its own short tag in a fixed order, and with no
            // trading name the organisation name is used.
            Assert.Equal("Manager (WR/DWR/DB-A/DB-O) - Lee Holdings", provider.GetDisplayString());
        }
    }
}

/*
 * Fixes how Address builds its single-line form and how the Address and Job search expressions use
 * it. The parts that are present are joined by a comma and a space in a fixed order, block and
 * section become one part, and absent parts are skipped. The job expressions apply the same logic
 * to a job's SiteAddress.
 */
using System.Linq;
using FenvoRix.OnSite.Domain.Jobs;
using Xunit;

namespace FenvoRix.OnSite.Domain.Tests
{
    public class AddressTests
    {
        [Fact]
        public void SingleLineAddress_JoinsTheSiteAddressOfAJob()
        {
            var address = new Address { Address1 = "4 Banksia Street", Suburb = "Ryde", State = "NSW", Postcode = "2112", Country = "Australia" };
            var job = new Job { SiteAddress = address };

            Assert.Equal("4 Banksia Street, Ryde, NSW, 2112, Australia", address.GetSingleLineAddress());
            Assert.Equal("4 Banksia Street, Ryde, NSW, 2112, Australia", Job.GetJobSiteAddressSingleLineExpression().Compile()(job));
        }

        [Fact]
        public void SingleLineAddress_PutsEveryPartInOrderAndTrimsTheEdges()
        {
            var address = new Address
            {
                LotNumber = "12", DpLotNumber = "3456", BlockNumber = "7", SectionNumber = "9", PoBoxNumber = "88",
                PropertyName = "Harbour View", Address1 = "Unit 3", Address2 = "18 Wharf Road", Suburb = "Balmain"
            };

            // The order is lot, DP lot, block of section, PO box, property name, both address
            // lines, then suburb, state, postcode and country; the "Lot " and "DP Lot " prefixes
            // are added to the bare numbers.
            Assert.Equal("Lot 12, DP Lot 3456, 7 of 9, PO Box 88, Harbour View, Unit 3, 18 Wharf Road, Balmain", address.GetSingleLineAddress());
            // An address with no parts gives an empty string, with no stray separators.
            Assert.Equal("", new Address().GetSingleLineAddress());
        }

        /// <summary>
        /// When only one of block and section is given, the missing side is shown as a bracketed
        /// placeholder; a missing suburb, state or postcode is simply left out, with no empty slot
        /// between commas.
        /// </summary>
        [Theory]
        [InlineData("7", null, null, null, null, "7 of [Section Number]")]
        [InlineData(null, "9", null, null, null, "[Block Number] of 9")]
        [InlineData(null, null, null, null, "2112", "2112")]
        [InlineData(null, null, null, "NSW", null, "NSW")]
        [InlineData(null, null, null, "NSW", "2112", "NSW, 2112")]
        [InlineData(null, null, "Ryde", null, "2112", "Ryde, 2112")]
        [InlineData(null, null, "Ryde", "NSW", null, "Ryde, NSW")]
        public void SingleLineAddress_FillsMissingBlockOrSectionAndSkipsMissingLocalityParts(string block, string section, string suburb, string state, string postcode, string expected)
        {
            var address = new Address { BlockNumber = block, SectionNumber = section, Suburb = suburb, State = state, Postcode = postcode };

            Assert.Equal(expected, address.GetSingleLineAddress());
        }

        [Fact]
        public void AddressSearch_FiltersAddressesAndJobsIgnoringCase()
        {
            var banksia = new Address { Address1 = "4 Banksia Street", Suburb = "Ryde" };
            var wharf = new Address { Address1 = "18 Wharf Road", Suburb = "Balmain" };
            var jobs = new[] { new Job { ContractNo = "C1", SiteAddress = banksia }, new Job { ContractNo = "C2", SiteAddress = wharf } };

            // Matching is a case-insensitive containment test on the single-line address, and the
            // job variant searches a job's site address the same way, so a shortened, differently
            // cased fragment of the street line still matches.
            Assert.Equal(new[] { wharf }, new[] { banksia, wharf }.Where(Address.GetSingleLineAddressContainsExpression("WHARF road").Compile()));
            Assert.Equal(new[] { "C1" }, jobs.Where(Job.GetJobSiteAddressContainsExpression("banksia st").Compile()).Select(x => x.ContractNo));
        }
    }
}

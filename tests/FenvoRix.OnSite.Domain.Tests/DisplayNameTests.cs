/*
 * Checks the display-name helpers of variations, providers, services and defect requests,
 * including their fallbacks.
 */
using System.Globalization;
using FenvoRix.OnSite.Domain.Activities;
using FenvoRix.OnSite.Domain.Jobs;
using FenvoRix.OnSite.Domain.Jobs.JobVariations;
using Xunit;

namespace FenvoRix.OnSite.Domain.Tests
{
    public class DisplayNameTests
    {
        [Fact]
        public void DisplayNames_OfServiceProviderServiceVariationAndDefectRequest()
        {
            var culture = CultureInfo.CurrentCulture;
            // GetDescription formats the variation number with the current culture's group
            // separator, so the culture is fixed for this assert and restored in finally to keep
            // other tests unaffected.
            CultureInfo.CurrentCulture = new CultureInfo("en-AU");
            try
            {
                Assert.Equal("1,234:Roof", new JobVariation { VariationNumber = 1234, Reference = "Roof" }.GetDescription());
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
            Assert.Equal("Lee Roofing", new ServiceProvider { OrganisationName = "Lee Holdings", OrganisationTradingAsName = "Lee Roofing" }.GetOrganisationPreferredName());
            Assert.Equal("Gutter clean", new Service { Description = "GUTTER-01", ClientFriendlyName = "Gutter clean" }.GetActualClientFriendlyName());
            // The alias is the job's contract number in square brackets, then a space and the
            // defect description.
            Assert.Equal("[C12] Leak", new JobClientPortalDefectRequest { Job = new Job { ContractNo = "C12" }, DefectDescription = "Leak" }.GetAlias());
        }

        [Fact]
        public void DisplayNames_FallBackWhenTheTradingOrFriendlyNameIsMissing()
        {
            Assert.Equal("Lee Holdings", new ServiceProvider { OrganisationName = "Lee Holdings", OrganisationTradingAsName = "" }.GetOrganisationPreferredName());
            Assert.Equal("GUTTER-01", new Service { Description = "GUTTER-01" }.GetActualClientFriendlyName());
            // An empty trading name falls back to the organisation name, and a null friendly name
            // falls back to the description, but an empty friendly name is returned as it is.
            Assert.Equal("", new Service { Description = "GUTTER-01", ClientFriendlyName = "" }.GetActualClientFriendlyName());
        }
    }
}

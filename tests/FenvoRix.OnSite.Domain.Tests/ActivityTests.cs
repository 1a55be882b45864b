/*
 * Pins down the rules JobActivity applies as its properties are set. Navigation objects override
 * the matching stored ids, and forecast dates keep only their date part. CreatedBy is cut to fifty
 * characters, a negative Duration is refused, and a variation activity takes its job from its
 * variation.
 */
using System;
using FenvoRix.OnSite.Domain.Activities;
using FenvoRix.OnSite.Domain.Jobs;
using FenvoRix.OnSite.Domain.Jobs.JobVariations;
using FenvoRix.OnSite.Domain.Users;
using Xunit;

namespace FenvoRix.OnSite.Domain.Tests
{
    public class ActivityTests
    {
        [Fact]
        public void Activity_KeepsItsRulesWhenFilledIn()
        {
            var user = new User { UserID = Guid.NewGuid() };
            var provider = new ServiceProvider { ServiceProviderID = Guid.NewGuid() };
            var service = new Service { ServiceId = Guid.NewGuid() };

            // UserID and ServiceProviderID are first set to fresh ids and the User and
            // ServiceProvider objects are assigned afterwards, so the asserts show that the ids
            // taken from the objects win; Duration 0 shows that zero is accepted.
            var activity = new JobActivity
            {
                UserID = Guid.NewGuid(), User = user, ServiceProviderID = Guid.NewGuid(), ServiceProvider = provider, Service = service,
                ForecastedStartDate = new DateTime(2026, 12, 14, 9, 30, 0), ForecastedCompletionDate = new DateTime(2026, 12, 18, 17, 0, 0),
                Duration = 0, CreatedBy = new string('a', 60)
            };

            Assert.Equal(user.UserID, activity.UserID);
            Assert.Equal(provider.ServiceProviderID, activity.ServiceProviderID);
            Assert.Equal(service.ServiceId, activity.ServiceID);
            Assert.Equal(new DateTime(2026, 12, 14), activity.ForecastedStartDate);
            Assert.Equal(new DateTime(2026, 12, 18), activity.ForecastedCompletionDate);
            // The 60-character CreatedBy comes back as its first 50 characters.
            Assert.Equal(new string('a', 50), activity.CreatedBy);
        }

        [Fact]
        public void Activity_RejectsANegativeDuration_AndFallsBackToStoredIds()
        {
            var userId = Guid.NewGuid();
            var activity = new JobActivity { UserID = userId, CreatedBy = "jsmith" };

            // The setter throws for -1. With no User or ServiceProvider object set, the ids read
            // back as the stored values, and a short CreatedBy is kept whole.
            Assert.Throws<ArgumentOutOfRangeException>(() => activity.Duration = -1);
            Assert.Equal(userId, activity.UserID);
            Assert.Null(activity.ServiceProviderID);
            Assert.Equal("jsmith", activity.CreatedBy);
        }

        [Fact]
        public void VariationActivity_TakesItsVariationsJob()
        {
            var job = new Job { JobID = Guid.NewGuid() };
            var variation = new JobVariation { JobVariationID = Guid.NewGuid(), Job = job };

            var activity = new JobVariationActivity { JobVariation = variation };

            // Setting only JobVariation is enough for the activity to expose the variation's Job,
            // JobID and JobVariationID.
            Assert.Same(job, activity.Job);
            Assert.Equal(job.JobID, activity.JobID);
            Assert.Equal(variation.JobVariationID, activity.JobVariationID);
        }
    }
}

/*
 * Checks the expressions that pick the jobs a set of users works on. A job matches the full filter
 * when any of its job, defect or approved variation activities belongs to one of the users. The
 * active filter also needs that activity to have no completion date. An empty user list matches
 * nothing, and a sequence that can be read only once still selects the right job.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenvoRix.OnSite.Domain.Codes_and_Domains;
using FenvoRix.OnSite.Domain.Jobs;
using FenvoRix.OnSite.Domain.Jobs.DefectActivities;
using FenvoRix.OnSite.Domain.Jobs.JobVariations;
using Xunit;

namespace FenvoRix.OnSite.Domain.Tests
{
    public class JobFilterTests
    {
        /// <summary>
        /// One id shared by the whole class, so jobs built by the helpers can be matched against
        /// it.
        /// </summary>
        private static readonly Guid s_UserId = Guid.NewGuid();

        /// <summary>
        /// Builds a job with one job activity for the given user, linked back to the job; a null
        /// completion date makes that activity count as active.
        /// </summary>
        private static Job JobWithActivity(string contractNo, Guid userId, DateTime? completionDate)
        {
            var job = new Job { JobID = Guid.NewGuid(), ContractNo = contractNo };
            job.JobActivities.Add(new JobActivity { Job = job, UserID = userId, CompletionDate = completionDate });
            return job;
        }

        /// <summary>
        /// Dequeues as it yields, so the queue is empty after one full enumeration and any later
        /// enumeration yields no ids.
        /// </summary>
        private static IEnumerable<Guid> ReadOnce(Queue<Guid> ids)
        {
            while (ids.Count > 0)
                yield return ids.Dequeue();
        }

        /// <summary>
        /// Compiles the active or the full filter for the given ids and runs it against the single
        /// job.
        /// </summary>
        private static bool Matches(Job job, bool activeOnly, params Guid[] userIds)
        {
            var filter = activeOnly ? Job.GetActiveJobsForUserFilterExpression(userIds) : Job.GetJobsForUserFilterExpression(userIds);
            return filter.Compile()(job);
        }

        [Fact]
        public void JobsForUser_SelectTheUsersJobs_ActiveOnesOnlyWhenIncomplete()
        {
            // C1 is open for the user, C2 has a completion date and C3 belongs to another user, so
            // the active filter keeps only C1 and the full filter keeps C1 and C2.
            var jobs = new[] { JobWithActivity("C1", s_UserId, null), JobWithActivity("C2", s_UserId, DateTime.Today), JobWithActivity("C3", Guid.NewGuid(), null) };

            var active = jobs.Where(Job.GetActiveJobsForUserFilterExpression(new List<Guid> { s_UserId }).Compile());
            var all = jobs.Where(Job.GetJobsForUserFilterExpression(new List<Guid> { s_UserId }).Compile());

            Assert.Equal(new[] { "C1" }, active.Select(x => x.ContractNo));
            Assert.Equal(new[] { "C1", "C2" }, all.Select(x => x.ContractNo));
        }

        [Theory]
        [InlineData(false, null, true, true)]
        [InlineData(false, "2026-11-30", false, true)]
        [InlineData(true, null, true, true)]
        [InlineData(true, "2026-11-30", false, true)]
        public void JobsForUser_CountDefectAndApprovedVariationActivities(bool variation, string completedOn, bool active, bool all)
        {
            var job = new Job { JobID = Guid.NewGuid() };
            var completionDate = completedOn == null ? (DateTime?)null : DateTime.Parse(completedOn);
            if (variation)
            {
                // Boolean1 true on the approval code is what lets this variation's activities
                // count.
                var jobVariation = new JobVariation { Job = job, VariationAppovalState = new Code { Boolean1 = true } };
                jobVariation.JobVariationActivities.Add(new JobVariationActivity { JobVariation = jobVariation, UserID = s_UserId, CompletionDate = completionDate });
                job.JobVariations.Add(jobVariation);
            }
            else
            {
                job.DefectActivities.Add(new DefectActivity { Job = job, UserID = s_UserId, CompletionDate = completionDate });
            }

            Assert.Equal(active, Matches(job, true, s_UserId));
            Assert.Equal(all, Matches(job, false, s_UserId));
        }

        [Theory]
        [InlineData(null)]
        [InlineData(false)]
        public void JobsForUser_NeverCountAnUnapprovedVariation(bool? approved)
        {
            var job = new Job { JobID = Guid.NewGuid() };
            // With Boolean1 null or false, the variation's activity is ignored by both filters
            // even though it has no completion date.
            var jobVariation = new JobVariation { Job = job, VariationAppovalState = new Code { Boolean1 = approved } };
            jobVariation.JobVariationActivities.Add(new JobVariationActivity { JobVariation = jobVariation, UserID = s_UserId });
            job.JobVariations.Add(jobVariation);

            Assert.False(Matches(job, true, s_UserId));
            Assert.False(Matches(job, false, s_UserId));
        }

        [Fact]
        public void JobsForUser_NoUsersMatchNothing()
        {
            var job = new Job { JobID = Guid.NewGuid() };
            job.JobActivities.Add(new JobActivity { Job = job });

            // No ids are passed, so neither filter matches even though the job has an activity.
            Assert.False(Matches(job, true));
            Assert.False(Matches(job, false));
        }

        [Fact]
        public void JobsForUser_ReadOnceSequence_SelectsThatUsersJobs()
        {
            var jobs = new[] { JobWithActivity("C1", s_UserId, DateTime.Today), JobWithActivity("C2", Guid.NewGuid(), null) };

            var filter = Job.GetJobsForUserFilterExpression(ReadOnce(new Queue<Guid>(new[] { s_UserId }))).Compile();

            Assert.Equal(new[] { "C1" }, jobs.Where(filter).Select(x => x.ContractNo));
        }
    }
}

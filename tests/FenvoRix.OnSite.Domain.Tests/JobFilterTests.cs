using System;
using System.Collections.Generic;
using System.Linq;
using FenvoRix.OnSite.Domain.Jobs;
using Xunit;

namespace FenvoRix.OnSite.Domain.Tests
{
    public class JobFilterTests
    {
        private static readonly Guid s_UserId = Guid.NewGuid();

        private static Job JobWithActivity(string contractNo, Guid userId, DateTime? completionDate)
        {
            var job = new Job { JobID = Guid.NewGuid(), ContractNo = contractNo };
            job.JobActivities.Add(new JobActivity { Job = job, UserID = userId, CompletionDate = completionDate });
            return job;
        }

        private static IEnumerable<Guid> ReadOnce(Queue<Guid> ids)
        {
            while (ids.Count > 0)
                yield return ids.Dequeue();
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

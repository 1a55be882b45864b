/*
 * Base for activities that belong to a job, adding the owning job and its message references;
 * JobID follows the attached Job and falls back to the stored ID when Job is null.
 */
using FenvoRix.OnSite.Domain.Activities;
using FenvoRix.OnSite.Domain.Extensions;
using System;
using System.Collections.Generic;

namespace FenvoRix.OnSite.Domain.Jobs
{
    public abstract class JobChildActivity : ProductionActivity
    {
        public Guid JobID
        {
            get { return this.Job != null ? this.Job.JobID : m_JobId; }
            set { m_JobId = value; }
        }
        private Guid m_JobId;
        public Job Job { get; set; }
        public IList<JobChildActivityMessageReference> MessageReferences { get; } = new List<JobChildActivityMessageReference>();
    }
}

/*
 * Ties a message to a job.
 */
using FenvoRix.OnSite.Domain.Messages;
using System;

namespace FenvoRix.OnSite.Domain.Jobs {
    public class JobMessageReference : MessageReference {
        public JobMessageReference(Message message, Job job) : base(message) {
            this.Job = job;
        }
        public JobMessageReference() {
        }
        public Guid JobID { get; set; }
        private Job m_Job;
        /// <summary>
        /// Assigning the job also copies its JobID, so the constructor fills both; assigning null
        /// throws on dereference.
        /// </summary>
        public Job Job {
            get { return m_Job; }
            set { m_Job = value; this.JobID = value.JobID; }
        }
    }
}

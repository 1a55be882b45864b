/*
 * Ties a document to a job.
 */
using FenvoRix.OnSite.Domain.Documents;
using System;

namespace FenvoRix.OnSite.Domain.Jobs {
    public class JobDocumentReference : DocumentReference {
        public JobDocumentReference(Document document, Job job) : base(document) {
            this.Job = job;
        }
        public JobDocumentReference() {
        }
        public Guid JobID { get; set; }
        private Job m_Job;
        /// <summary>
        /// Assigning the job copies its JobID, so the constructor sets both; assigning null throws
        /// on dereference.
        /// </summary>
        public Job Job {
            get { return m_Job; }
            set { m_Job = value; this.JobID = value.JobID; }
        }
    }
}

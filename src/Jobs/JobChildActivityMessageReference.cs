/*
 * Ties a message to a job child activity.
 */
using FenvoRix.OnSite.Domain.Messages;
using System;

namespace FenvoRix.OnSite.Domain.Jobs {
    public class JobChildActivityMessageReference : MessageReference {
        public JobChildActivityMessageReference(Message message, JobChildActivity jobChildActivity) : base(message) {
            this.JobChildActivity = jobChildActivity;
        }
        public JobChildActivityMessageReference() {
        }
        public Guid JobChildActivityID { get; set; }
        private JobChildActivity m_JobChildActivity;
        /// <summary>
        /// Assigning the activity also copies its ActivityID into JobChildActivityID, so the
        /// constructor fills both; assigning null throws because value is dereferenced.
        /// </summary>
        public JobChildActivity JobChildActivity {
            get { return m_JobChildActivity; }
            set { m_JobChildActivity = value; this.JobChildActivityID = value.ActivityID; }
        }
    }
}

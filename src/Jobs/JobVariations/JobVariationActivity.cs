/*
 * An activity performed under a job variation.
 */
using System;

namespace FenvoRix.OnSite.Domain.Jobs.JobVariations
{
    public class JobVariationActivity : JobChildActivity
    {
        public Guid JobVariationID
        {
            get { return this.JobVariation != null ? this.JobVariation.JobVariationID : m_JobVariationID; }
            set { m_JobVariationID = value; }
        }
        private Guid m_JobVariationID;
        private JobVariation m_JobVariation;
        /// <summary>
        /// Assigning the variation also sets Job to the variation's job, so JobID follows it;
        /// assigning null throws when its Job is read.
        /// </summary>
        public JobVariation JobVariation
        {
            get { return m_JobVariation; }
            set { m_JobVariation = value; this.Job = m_JobVariation.Job; }
        }
    }
}

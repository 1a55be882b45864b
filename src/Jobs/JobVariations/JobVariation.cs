/*
 * A numbered variation to a job, with a reference, an approval state code and the activities done
 * under it.
 */
using FenvoRix.OnSite.Domain.Codes_and_Domains;
using FenvoRix.OnSite.Domain.Extensions;
using System;
using System.Collections.Generic;

namespace FenvoRix.OnSite.Domain.Jobs.JobVariations
{
    public class JobVariation
    {
        public Guid JobID { get; set; }
        private Job m_Job;
        /// <summary>
        /// JobID is copied once when Job is assigned and is not read through the Job afterwards.
        /// </summary>
        public Job Job
        {
            get { return (m_Job); }
            set { m_Job = value; this.JobID = value.JobID; }
        }
        public Guid JobVariationID { get; set; }
        public int VariationNumber { get; set; }
        public string Reference { get; set; }
        public int VariationApprovalStateCodeNumber { get; set; }
        public int VariationApprovalStateDomainNumber { get; set; }
        private Code m_VariationAppovalState;
        /// <summary>
        /// Assigning the code copies its CodeNumber and DomainNumber into the two stored numbers;
        /// the user filters in Job read its Boolean1.
        /// </summary>
        public Code VariationAppovalState
        {
            get { return m_VariationAppovalState; }
            set { m_VariationAppovalState = value; VariationApprovalStateCodeNumber = value.CodeNumber; VariationApprovalStateDomainNumber = value.DomainNumber; }
        }
        /// <summary>
        /// N0 formats the number with group separators and no decimals for the current culture; for
        /// example, 1234 and R1 give "1,234:R1" under English cultures.
        /// </summary>
        public string GetDescription()
        {
            return string.Format("{0:N0}:{1}", this.VariationNumber, Reference);
        }
        public IList<JobVariationActivity> JobVariationActivities { get; } = new List<JobVariationActivity>();
    }
}

/*
 * A defect request submitted through the client portal for a job, holding the requester, the
 * response state and note, and the defect activity created from it.
 */
using FenvoRix.OnSite.Domain.Jobs.DefectActivities;
using FenvoRix.OnSite.Domain.Enumerations;
using System;

namespace FenvoRix.OnSite.Domain.Jobs {
    public class JobClientPortalDefectRequest {
        private DefectActivity m_CreatedDefectActivity;
        public Guid DefectRequestID { get; set; }
        /// <summary>
        /// Setting the created activity copies its ActivityID into CreatedDefectID, which stays
        /// null until then; assigning null throws.
        /// </summary>
        public DefectActivity CreatedDefectActivity {
            get { return m_CreatedDefectActivity; }
            set { m_CreatedDefectActivity = value; this.CreatedDefectID = value.ActivityID; }
        }
        public Guid? CreatedDefectID { get; set; }
        public Guid JobID { get; set; }
        private Job m_Job;
        public Job Job {
            get { return (m_Job); }
            set { m_Job = value; this.JobID = value.JobID; }
        }
        public string DefectDescription { get; set; }
        public string DefectDetail { get; set; }
        public string DefectAction { get; set; }
        public ResponseStateEnum ResponseState { get; set; }
        public string ResponseNote { get; set; }
        public DateTime? RespondedOnUTC { get; set; }
        public string RespondedBy { get; set; }
        public DateTime RequestedOnUTC { get; set; }
        public string RequestedBy { get; set; }
        public string RequestedByEmail { get; set; }
        /// <summary>
        /// Builds "[ContractNo] DefectDescription"; for example, contract C100 and description Leak
        /// give "[C100] Leak". Job must be attached.
        /// </summary>
        public String GetAlias()
        {
            return "[" + this.Job.ContractNo + "] " + this.DefectDescription;
        }
    }
}

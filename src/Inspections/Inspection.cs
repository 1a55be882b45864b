/*
 * Holds one inspection of a job against a defect category, with who created and completed it,
 * sign-off details, stored answer counts, and its locations and defects. Each ID property returns
 * the ID of its navigation object when one is attached, and otherwise returns the value last set,
 * so a key is available either way.
 */
using FenvoRix.OnSite.Domain.Defects;
using FenvoRix.OnSite.Domain.Jobs;
using FenvoRix.OnSite.Domain.Users;
using System;
using System.Collections.Generic;

namespace FenvoRix.OnSite.Domain.Inspections {
    public class Inspection {
        public Guid InspectionID { get; set; }
        public Job Job { get; set; }
        private Guid m_JobID;
        /// <summary>
        /// Setting JobID has no visible effect while Job is non-null, because the getter returns
        /// Job.JobID; the stored value only shows once Job is null.
        /// </summary>
        public Guid JobID {
            get { return Job != null ? Job.JobID : m_JobID; }
            set { m_JobID = value; }
        }
        public string Name { get; set; }
        public DefectCategory DefectCategory { get; set; }
        private Guid m_DefectCategoryID;
        public Guid DefectCategoryID {
            get { return DefectCategory != null ? DefectCategory.DefectCategoryID : m_DefectCategoryID; }
            set { m_DefectCategoryID = value; }
        }
        public Guid UserID { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOnUTC { get; set; }
        public DateTime? CompletedOnUTC { get; set; }
        public bool Complete { get; set; }
        public User CompletedByUser { get; set; }
        private Guid? m_CompletedByUserID;
        public Guid? CompletedByUserID {
            get { return CompletedByUser != null ? CompletedByUser.UserID : m_CompletedByUserID; }
            set { m_CompletedByUserID = value; }
        }
        /// <summary>
        /// Both counts are plain stored numbers, and nothing here recomputes them from the
        /// locations or their answers, so they keep whatever value was last assigned.
        /// </summary>
        public int RespondedAnswerCountDenormalised { get; set; }
        public int AnswerCountDenormalised { get; set; }
        public string CompletedSignOffName { get; set; }
        public string CompletedSignOffSignature { get; set; }
        /// <summary>
        /// These lists are get-only and start empty, so they are never null; they can be added to
        /// or cleared but not replaced.
        /// </summary>
        public IList<InspectionLocation> InspectionLocations { get; } = new List<InspectionLocation>();
        public IList<InspectionDefect> InspectionDefects { get; } = new List<InspectionDefect>();
    }
}

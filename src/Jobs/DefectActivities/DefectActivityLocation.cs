/*
 * Places a defect activity at a location by ID.
 */
using System;

namespace FenvoRix.OnSite.Domain.Jobs.DefectActivities {
    public class DefectActivityLocation {
        public Guid DefectActivityId { get; set; }
        private DefectActivity m_DefectActivity;
        /// <summary>
        /// Assigning the activity copies its ActivityID into DefectActivityId; assigning null
        /// throws because value is dereferenced.
        /// </summary>
        public DefectActivity DefectActivity {
            get { return m_DefectActivity; }
            set { m_DefectActivity = value; this.DefectActivityId = value.ActivityID; }
        }
        public Guid LocationId { get; set; }
    }
}

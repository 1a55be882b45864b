/*
 * Links a job to a location. Each ID comes from the attached object when present and otherwise
 * from the stored value, which setting cannot override while the object is attached.
 */
using System;

namespace FenvoRix.OnSite.Domain.Jobs
{
    public class JobLocation
    {
        public Job Job { get; set; }
        private Guid m_JobID;
        public Guid JobID
        {
            get { return Job != null ? Job.JobID : m_JobID; }
            set { m_JobID = value; }
        }
        public Location Location { get; set; }
        private Guid m_LocationID; public Guid LocationID
        {
            get { return Location != null ? Location.LocationID : m_LocationID; }
            set { m_LocationID = value; }
        }
    }
}

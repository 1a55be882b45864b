/*
 * Links a person to a job with a preferred communication group; its display label is just the
 * relationship descriptor.
 */
using System;
using FenvoRix.OnSite.Domain.Jobs;

namespace FenvoRix.OnSite.Domain.People
{
    public class PersonJobRelationship : PersonRelationshipBase
    {
        private Guid m_JobID;

        public PersonJobRelationship()
        {
        }

        public PersonJobRelationship(Person p, Job job)
        {
            Person = p;
            Job = job;
        }

        /// <summary>
        /// Reads the attached Job's ID when a Job is set and the stored value otherwise, so setting
        /// this has no visible effect while a Job is attached.
        /// </summary>
        public Guid JobID
        {
            get { return Job != null ? Job.JobID : m_JobID; }
            set { m_JobID = value; }
        }
        public Job Job { get; set; }
        public PreferredCommunicationGroup PreferredCommunicationGroup { get; set; }

        public override string GetDisplayString()
        {
            return this.RelationshipDescriptor;
        }
    }
}

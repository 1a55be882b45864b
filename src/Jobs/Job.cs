/*
 * The job aggregate: contract details, region, client, site address, workflow status, and
 * collections of activities, variations, people, messages, documents and locations. Key IDs come
 * from the navigation object when one is attached and otherwise return the stored ID. Static
 * methods build LINQ expression trees for query providers: matching and projecting the site
 * address, and filters that select jobs in which given users hold activities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using FenvoRix.OnSite.Domain.Clients;
using FenvoRix.OnSite.Domain.Extensions;
using FenvoRix.OnSite.Domain.Jobs.DefectActivities;
using FenvoRix.OnSite.Domain.Jobs.JobVariations;
using FenvoRix.OnSite.Domain.People;

namespace FenvoRix.OnSite.Domain.Jobs
{
    public class Job
    {
        public Guid JobID { get; set; }
        public string ContractNo { get; set; }
        public Region Region { get; set; }
        private Guid m_RegionID;
        public Guid RegionID
        {
            get
            {
                return this.Region != null ? this.Region.RegionID : m_RegionID;
            }
            set { m_RegionID = value; }
        }
        public Guid SiteAddressID
        {
            get { return this.SiteAddress != null ? SiteAddress.AddressID : m_SiteAddressID; }
            set { m_SiteAddressID = value; }
        }
        private Guid m_SiteAddressID;
        public Address SiteAddress { get; set; }
        /// <summary>
        /// Passes the SiteAddress selector and Address's contains predicate to
        /// ExpressionExtensions.Chain to get a Job predicate on the single-line site address.
        /// </summary>
        public static Expression<Func<Job, bool>> GetJobSiteAddressContainsExpression(string valueToFind)
        {
            return ExpressionExtensions.Chain<Job, Address, bool>(x => x.SiteAddress, Address.GetSingleLineAddressContainsExpression(valueToFind));
        }
        /// <summary>
        /// Uses the same chaining to produce a Job projection of the single-line site address.
        /// </summary>
        public static Expression<Func<Job, string>> GetJobSiteAddressSingleLineExpression()
        {
            return ExpressionExtensions.Chain<Job, Address, string>(x => x.SiteAddress, Address.GetSingleLineAddressExpressionBuilder());
        }
        /// <summary>
        /// A job matches when any listed user has an uncompleted job or defect activity, or an
        /// uncompleted activity on a variation whose approval state has Boolean1 true; a null
        /// Boolean1 counts as not approved.
        /// </summary>
        public static Expression<Func<Job, bool>> GetActiveJobsForUserFilterExpression(IEnumerable<Guid> forUserIds)
        {
            // ToList enumerates the input once and gives the expression a concrete list of Guid?
            // values to capture for Contains.
            var userIds = forUserIds.Select(x => new Guid?(x)).ToList();

            // An empty id list returns a constant false filter, so no job matches.
            if (userIds.Count == 0)
            {
                return (j => false);
            }

            // & and | evaluate both operands instead of short-circuiting. Example: for users {A},
            // a job whose only job activity for A is completed fails the first term, but an open
            // defect activity for A makes it match.
            return (j => j.JobActivities.Any(ja => ja.CompletionDate == null & userIds.Contains(ja.UserID))
                | j.DefectActivities.Any(da => da.CompletionDate == null & userIds.Contains(da.UserID))
                | j.JobVariations.Any(jv => (jv.VariationAppovalState.Boolean1 ?? false) & jv.JobVariationActivities.Any(jva => jva.CompletionDate == null & userIds.Contains(jva.UserID))));
        }
        /// <summary>
        /// Works like the active filter but ignores CompletionDate, so completed activities also
        /// count; the approved-variation condition still applies.
        /// </summary>
        public static Expression<Func<Job, bool>> GetJobsForUserFilterExpression(IEnumerable<Guid> forUserIds)
        {
            var userIds = forUserIds.Select(x => new Guid?(x)).ToList();

            if (userIds.Count == 0)
            {
                return (j => false);
            }

            return (j => j.JobActivities.Any(ja => userIds.Contains(ja.UserID))
                | j.DefectActivities.Any(da => userIds.Contains(da.UserID))
                | j.JobVariations.Any(jv => (jv.VariationAppovalState.Boolean1 ?? false) & jv.JobVariationActivities.Any(jva => userIds.Contains(jva.UserID))));
        }
        public Guid ClientID
        {
            get { return this.Client != null ? this.Client.ClientID : m_ClientID; }
            set { m_ClientID = value; }
        }
        private Guid m_ClientID;
        public Client Client { get; set; }
        private Guid m_WorkflowStatusID;
        public Guid WorkflowStatusID
        {
            get { return this.WorkflowStatus != null ? this.WorkflowStatus.WorkflowStatusID : m_WorkflowStatusID; }
            set { m_WorkflowStatusID = value; }
        }
        public JobWorkflowStatus WorkflowStatus { get; set; }
        public int? DocumentDirectoryNumber { get; set; }
        public DateTime? ContractStartDateDenormalised { get; set; }
        public DateTime? ContractEndDateDenormalised { get; set; }
        public decimal ContractValueIncGST { get; set; }
        public decimal ContractValueExGST { get; set; }

        public IList<JobActivity> JobActivities { get; } = new List<JobActivity>();
        public IList<DefectActivity> DefectActivities { get; } = new List<DefectActivity>();
        public IList<JobVariation> JobVariations { get; } = new List<JobVariation>();
        public IList<PersonJobRelationship> PersonJobRelationships { get; } = new List<PersonJobRelationship>();
        public IList<JobMessageReference> MessageReferences { get; } = new List<JobMessageReference>();
        public IList<JobDocumentReference> DocumentReferences { get; } = new List<JobDocumentReference>();
        public IList<JobLocation> JobLocations { get; } = new List<JobLocation>();
    }
}

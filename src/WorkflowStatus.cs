/*
 * Abstract base for a named workflow status with an active-workflow flag.
 */
using System;

namespace FenvoRix.OnSite.Domain
{
    public abstract class WorkflowStatus
    {
        public Guid WorkflowStatusID { get; set; }
        public string Name { get; set; }
        public bool IsActiveWorkflow { get; set; }
    }
}

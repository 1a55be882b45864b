/*
 * A job-specific workflow status type that adds nothing to WorkflowStatus.
 */
namespace FenvoRix.OnSite.Domain.Jobs {
    public class JobWorkflowStatus : WorkflowStatus {
    }
}

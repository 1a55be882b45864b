/*
 * Client workflow status type that adds nothing to its WorkflowStatus base.
 */
namespace FenvoRix.OnSite.Domain.Clients
{
	public class ClientWorkflowStatus : WorkflowStatus
	{
	}
}

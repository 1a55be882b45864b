/*
 * Declares a WorkflowStatus subclass that adds nothing beyond an empty public constructor.
 */
namespace FenvoRix.OnSite.Domain
{
   public class ContactWorkflowStatus : WorkflowStatus
   {
      public ContactWorkflowStatus()
      {
      }
   }
}

using System;
using FenvoRix.OnSite.Domain.Activities;

namespace FenvoRix.OnSite.Domain.Clients
{

	/// <summary>
	/// Represents an activity in OSC's Client tracking workflow.
	/// </summary>
	public class ClientWorkflowActivity : ProductionActivity
	{
		#region private

		private ClientWorkflow m_ClientWorkflow;
		#endregion

		/// <summary>
		/// A reference to the <see cref="ClientWorkflow"/>( which we are a part )
		/// </summary>
		public Guid ClientWorkflowID { get; set; }
		
		/// <summary>
		/// A reference to the <see cref="ClientWorkflow"/>( which we are a part ).
		/// </summary>
		public ClientWorkflow ClientWorkflow
		{
			get { return m_ClientWorkflow; }
			// Null throws; the ID comes from the workflow's WorkflowID and is copied once.
			set
			{
				m_ClientWorkflow = value;
				ClientWorkflowID = value.WorkflowID;
			}
		}

		/// <summary>
		/// A collection of references to messages( which may be either tasks or incidents ) which are assigned to this activity.
		/// </summary>
		public System.Collections.Generic.IList<ClientWorkflowActivityMessageReference> MessageReferences { get; } = new System.Collections.Generic.List<ClientWorkflowActivityMessageReference>();
	}
}

using System;
using FenvoRix.OnSite.Domain.Documents;

namespace FenvoRix.OnSite.Domain.Clients
{
	public class ClientWorkflowDocumentReference : DocumentReference
	{
		#region Private
		private ClientWorkflow m_ClientWorkflow;
		#endregion
		
		/// <summary>
		/// The base constructor sets the document first; a null document or workflow throws in the
		/// property setters.
		/// </summary>
		public ClientWorkflowDocumentReference(Document document, ClientWorkflow clientWorkflow)
			:base(document)
		{
			ClientWorkflow = clientWorkflow;
		}

		public ClientWorkflowDocumentReference()
		{
		}
		
		/// <summary>
		/// Gets or sets the client workflow ID.
		/// </summary>
		/// <value>
		/// The client workflow ID.
		/// </value>
		public Guid ClientWorkflowID { get; set; }

		/// <summary>
		/// Gets or sets the client workflow.
		/// </summary>
		/// <value>
		/// The client workflow.
		/// </value>
		public ClientWorkflow ClientWorkflow
		{
			get
			{
				return m_ClientWorkflow;
			}
			// Null throws; ClientWorkflowID is copied once from WorkflowID.
			set
			{
				m_ClientWorkflow = value;
				ClientWorkflowID = value.WorkflowID;
			}
		}
	}
}

using System;
using System.Collections.Generic;
using FenvoRix.OnSite.Domain.Documents;

namespace FenvoRix.OnSite.Domain.Clients
{
	public class ClientWorkflow : Workflow<ClientWorkflowActivity>
	{
		#region private
		private Client m_Client;
		private Guid m_AddressId;
		private Guid m_WorkflowStatusID;
		#endregion

		/// <summary>
		/// A reference to the <see cref="Client"/> this workflow belongs to.
		/// </summary>
		public Guid ClientID { get; set; }

		/// <summary>
		/// A reference to the client this workflow belongs to.
		/// </summary>
		public Client Client
		{
			get { return m_Client; }
			// Null throws; ClientID is copied once, so a later change to the client's ID is not
			// picked up.
			set
			{
				m_Client = value;
				ClientID = value.ClientID;
			}
		}

		/// <summary>
		/// The ID of the current <see cref="Address"/> of the Client.
		/// </summary>
		public Guid AddressID
		{
			// The Address navigation, when set, overrides the stored ID.
			get
			{
				if (Address != null)
					return Address.AddressID;
				return m_AddressId;
			}
			set { m_AddressId = value; }
		}

		/// <summary>
		/// The current <see cref="Address"/> of the Client.
		/// </summary>
		public Address Address { get; set; }

		/// <summary>
		/// The ID of the current <see cref="ClientWorkflowStatus"/>.
		/// </summary>
		public Guid WorkflowStatusID
		{
			// The WorkflowStatus navigation, when set, overrides the stored ID; with neither set
			// this is Guid.Empty.
			get
			{
				if (WorkflowStatus != null)
					return WorkflowStatus.WorkflowStatusID;
				return m_WorkflowStatusID;
			}
			set
			{
				m_WorkflowStatusID = value;
			}
		}

		/// <summary>
		/// The current <see cref="ClientWorkflowStatus"/>.
		/// </summary>
		public ClientWorkflowStatus WorkflowStatus { get; set; }

		/// <summary>
		/// The date the Client workflow was created on.
		/// </summary>
		public DateTime CreatedOn { get; set; }

		/// <summary>
		/// Who created the Client workflow.
		/// </summary>
		public string CreatedBy { get; set; }
			
		/// <summary>
		/// Who last changed the <see cref="ClientWorkflowStatus"/>.
		/// </summary>
		public string WorkflowStatusLastUpdatedBy { get; set; }

		/// <summary>
		/// When the <see cref="ClientWorkflowStatus"/> was last changed.
		/// </summary>
		public DateTime? WorkflowStatusLastUpdatedOn { get; set; }

		/// <summary>
		/// A collection of documents that are part of this workflow.
		/// </summary>
		public IList<ClientWorkflowDocumentReference> DocumentReferences { get; } = new List<ClientWorkflowDocumentReference>();
	}
}

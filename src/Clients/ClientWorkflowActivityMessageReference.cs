using System;
using FenvoRix.OnSite.Domain.Messages;

namespace FenvoRix.OnSite.Domain.Clients
{
	/// <summary>
	/// A reference formed between a Message and a ClientWorkflowActivity.
	/// This is used to record messages which are used as tasks belonging to a particular Client work flow activity.
	/// </summary>
	public class ClientWorkflowActivityMessageReference : MessageReference
	{
		#region Private
		private ClientWorkflowActivity m_ClientWorkflowActivity;
		#endregion

		/// <summary>
		/// Sets the message through the base class, then the activity; a null activity throws in
		/// the setter.
		/// </summary>
		public ClientWorkflowActivityMessageReference(FenvoRix.OnSite.Domain.Messages.Message message, ClientWorkflowActivity clientWorkflowActivity)
			:base(message)
		{
			ClientWorkflowActivity = clientWorkflowActivity;
		}

		/// <summary>
		/// Parameterless constructor leaves the activity null and its ID as Guid.Empty.
		/// </summary>
		public ClientWorkflowActivityMessageReference()
		{
		}

		/// <summary>
		/// Gets or sets the client workflow activity ID.
		/// </summary>
		/// <value>
		/// The client workflow activity ID.
		/// </value>
		public Guid ClientWorkflowActivityID { get; set; }

		/// <summary>
		/// Gets or sets a reference to the Client Workflow activity.
		/// </summary>
		/// <value>
		/// The client workflow activity.
		/// </value>
		public ClientWorkflowActivity ClientWorkflowActivity
		{
			get
			{
				return m_ClientWorkflowActivity;
			}
			// Null throws because ActivityID is read from the value; the ID is copied once, not
			// re-read.
			set 
			{
				m_ClientWorkflowActivity = value;
				ClientWorkflowActivityID = value.ActivityID;
			}
		}
	}
}

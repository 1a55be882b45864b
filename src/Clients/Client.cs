using System;
using System.Collections.Generic;
using FenvoRix.OnSite.Domain.People;
using FenvoRix.OnSite.Domain.Users;

namespace FenvoRix.OnSite.Domain.Clients
{
	public class Client
	{
		#region Private
		private Guid? m_SalespersonID;
		private User m_Salesperson;
		#endregion

		/// <summary>
		/// Gets or sets the client ID.
		/// </summary>
		/// <value>
		/// The client ID.
		/// </value>
		public Guid ClientID { get; set; }
		
		/// <summary>
		/// Gets or sets the name of the client.
		/// </summary>
		/// <value>
		/// The name of the client.
		/// </value>
		public string ClientName { get; set; }

		/// <summary>
		/// Gets or sets the salesperson.
		/// </summary>
		/// <value>
		/// The salesperson.
		/// </value>
		public Guid? SalespersonID
		{
			// A set Salesperson overrides the stored ID; null is returned only when both are
			// absent.
			get
			{
				var salesperson = Salesperson;
				if (salesperson != null)
					return salesperson.UserID;
				return m_SalespersonID;
			}
			set
			{
				m_SalespersonID = value;
			}
		}

		/// <summary>
		/// Gets or sets the salesperson user object for this client.
		/// </summary>
		/// <value>
		/// The salesperson.
		/// </value>
		public User Salesperson
		{
			get { return m_Salesperson; }
			// Accepts null, which also clears SalespersonID.
			set
			{
				m_Salesperson = value;
				SalespersonID = value?.UserID;
			}
		}
		
		/// <summary>
		/// Gets or sets the message references.
		/// </summary>
		/// <value>
		/// The message references.
		/// </value>
		public IList<ClientMessageReference> MessageReferences { get; } = new List<ClientMessageReference>();

		/// <summary>
		/// Get-only and created with the instance, so it is never null.
		/// </summary>
		public IList<PersonClientRelationship> PersonClientRelationships { get; } = new List<PersonClientRelationship>();
	}
}

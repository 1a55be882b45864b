using FenvoRix.OnSite.Domain.Messages;

namespace FenvoRix.OnSite.Domain.Clients
{
	/// <summary>
	/// A reference formed between a Message and a Client.
	/// This is used to record messages which reference a particular client.
	/// </summary>
	public class ClientMessageReference : MessageReference
	{
		#region Private
		private Client m_Client;
		#endregion

		/// <summary>
		/// Sets the message through the base class, then the client; a null client throws in the
		/// Client setter.
		/// </summary>
		public ClientMessageReference(Message message, Client client)
			:base(message)
		{
			Client = client;
		}

		/// <summary>
		/// Parameterless constructor leaves Client null and ClientID as Guid.Empty.
		/// </summary>
		public ClientMessageReference()
		{
		}

		/// <summary>
		/// Gets or sets the client ID.
		/// </summary>
		/// <value>
		/// The client ID.
		/// </value>
		public System.Guid ClientID { get; set; }

		/// <summary>
		/// Gets or sets the client.
		/// </summary>
		/// <value>
		/// The client.
		/// </value>
		public Client Client
		{
			get
			{
				return m_Client;
			}
			// Null throws because ClientID is read from the value; ClientID is a snapshot, not
			// re-read from Client.
			set 
			{
				m_Client = value;
				ClientID = value.ClientID;
			}
		}
	}
}

/*
 * Describes a service by ID, type, description and code. GetActualClientFriendlyName returns
 * ClientFriendlyName, or Description when that is null.
 */
using System;

namespace FenvoRix.OnSite.Domain.Activities
{
	public class Service
	{
		public Guid ServiceId { get; set; }

		public Guid ServiceTypeId { get; set; }

		public string Description { get; set; }

		public string SystemCode { get; set; }
		
		public string ClientFriendlyName { get; set; }

		public string GetActualClientFriendlyName()
		{
			return ClientFriendlyName ?? Description;
		}
	}
}

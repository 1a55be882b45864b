using System;

namespace FenvoRix.OnSite.Domain.Interfaces
{
	public interface IUserIDConstantFactory
	{
		/// <summary>
		/// Gets the osc client portal user id.
		/// </summary>
		/// <value>
		/// The osc client portal user id.
		/// </value>
		Guid OscClientPortalUserId { get; }
	}
}

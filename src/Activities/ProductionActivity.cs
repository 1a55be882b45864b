/*
 * Activity subtype that adds a nullable completion date to the base activity fields.
 */
using System;

namespace FenvoRix.OnSite.Domain.Activities
{
	public class ProductionActivity : Activity
	{
		public DateTime? CompletionDate { get; set; }
	}
}

using System;

namespace FenvoRix.OnSite.Domain.Extensions
{
	public static class DateTimeExtensions
	{
		/// <summary>
		/// Floors the milliseconds.
		/// </summary>
		/// <param name="dateTime">The date time to process :)</param>
		/// <returns>The passed in DateTime with milliseconds rounded down to the nearest second.</returns>
		public static DateTime FloorMilliseconds(this DateTime dateTime)
		{
			// Removes the sub-second ticks. Example: 12:00:05.750 has 7,500,000 spare ticks,
			// giving 12:00:05.000. Kind is kept because AddTicks keeps it.
			return dateTime.AddTicks(-(dateTime.Ticks % TimeSpan.FromSeconds(1).Ticks));
		}
	}
}

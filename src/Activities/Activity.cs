/*
 * Abstract base for scheduled activities. It holds the activity's identity and sequence, its user
 * and service provider, the service it delivers, forecast dates, duration, baseline and stoppage
 * figures. UserID and ServiceProviderID return the linked object's ID when that object is set, and
 * the stored value otherwise. So a value written to either ID has no visible effect while the
 * matching object is present.
 */
using System;
using FenvoRix.OnSite.Domain.Users;

namespace FenvoRix.OnSite.Domain.Activities
{
	public abstract class Activity
	{
		#region Private
		private Guid? m_UserID;
		private Guid? m_ServiceProviderID;
		private Service m_Service;
		private DateTime m_ForecastedStartDate;
		private DateTime m_ForecastedCompletionDate;
		private int m_Duration;
		private string m_CreatedBy;
		#endregion

		public Guid ActivityID { get; set; }
		
		public Guid? UserID 
		{
			get 
			{
				var user = User;
				if (user != null)
					return user.UserID;
				return m_UserID;
			}
			set { m_UserID = value; }
		}
		
		public User User { get; set; }
		
		public int Sequence { get; set; }
		
		public Guid? ServiceProviderID 
		{
			get
			{
				var serviceProvider = ServiceProvider;
				if (serviceProvider != null)
					return serviceProvider.ServiceProviderID;
				return m_ServiceProviderID;
			}
			set { m_ServiceProviderID = value; }
		}
		
		public ServiceProvider ServiceProvider { get; set; }
		
		public Guid ServiceID { get; set; }
		
		public Service Service
		{
			get { return m_Service; }
			set
			{ 
				m_Service = value;
				// Setting Service also copies its ServiceId into ServiceID so the two stay in
				// step. A null Service throws here, after m_Service has already been assigned.
				ServiceID = value.ServiceId;
			}
		}
		
		public DateTime ForecastedStartDate 
		{
			get { return m_ForecastedStartDate; }
			// Only the date part is kept: a value with a 14:30 time of day is stored as 00:00 of
			// the same day.
			set { m_ForecastedStartDate = value.Date; }
		}
		
		public DateTime ForecastedCompletionDate
		{
			get { return m_ForecastedCompletionDate; }
			set { m_ForecastedCompletionDate = value.Date; }
		}
		
		public int Duration
		{
			get { return m_Duration; }
			set
			{
				// Negative durations are rejected. Zero is allowed.
				if (value < 0)
					throw new ArgumentOutOfRangeException("value", "Must be equal to or greater than 0.");
				m_Duration = value;
			}
		}
		
		// used for baselines, designed to be added to the activity's Actual date to return it's baseline date
		public int Offset { get; set; }
		
		public int BaselineOffset { get; set; }
		
		public int BaselineDuration { get; set; }

		public string CreatedBy 
		{
			get { return m_CreatedBy; }
			set
			{
				// Values longer than 50 characters are cut to their first 50. Null is stored as
				// is.
				if (value != null && value.Length > 50)
					value = value.Substring(0, 50);
				m_CreatedBy = value;
			}
		}
		
		public bool IsContractComparison { get; set; }
		
		public int Stoppage { get; set; }
		public bool ReforecastBaseline { get; set; }
	}
}

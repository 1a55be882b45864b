/*
 * Links an alert notification widget to a user it filters on. WidgetID and UserID return the IDs
 * of the linked widget and user when those objects are set, and fall back to stored values
 * otherwise. Setting an ID therefore has no visible effect while the matching object is present.
 */
using System;

namespace FenvoRix.OnSite.Domain.CentralisedNotification.AlertNotificationWidget
{
	public class AlertNotificationWidgetInfoFilterUser
	{
		private Guid m_WidgetID;

		private Guid m_UserID;

		public AlertNotificationWidgetInfoFilterUser(AlertNotificationWidgetInfo widgetInfo, FenvoRix.OnSite.Domain.Users.User user)
			: this()
		{
			User = user;
			AlertNotificationWidgetInfo = widgetInfo;
		}

		public AlertNotificationWidgetInfoFilterUser()
		{
		}

		public AlertNotificationWidgetInfo AlertNotificationWidgetInfo { get; set; }

		public Guid WidgetID
		{
			get
			{
				if (AlertNotificationWidgetInfo != null)
					return AlertNotificationWidgetInfo.WidgetID;
				return m_WidgetID;
			}
			set { m_WidgetID = value; }
		}

		public Users.User User { get; set; }

		public Guid UserID
		{
			get
			{
				if (User != null)
					return User.UserID;
				return m_UserID;
			}
			set { m_UserID = value; }
		}
	}
}

/*
 * Fields a My Alerts widget column can show, with the same names and order as
 * AlertNotificationProperty.
 */
namespace FenvoRix.OnSite.Domain.CentralisedNotification.MyAlertsNotificationWidget
{
	public enum MyAlertNotificationProperty
	{
		HasAttachments,
		HasReplies,
		Subject,
		MessageText,
		FromUser,
		CreatedOn,
		MessageRecipients,
		ActivityDescription,
		ContractNumber,
		EntityName,
		SiteAddress
	}
}

/*
 * Fields an alert notification widget column can show, numbered from zero in declaration order.
 */
namespace FenvoRix.OnSite.Domain.CentralisedNotification.AlertNotificationWidget
{
	public enum AlertNotificationProperty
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

/*
 * Flags enumeration of message kinds. Some members are bit combinations, for example WorkRelease
 * 12 is 4 plus 8.
 */
using System;

namespace FenvoRix.OnSite.Domain.Messages.Enumerations
{
	[Flags]
	public enum MessageType
	{
		Standard = 1,
		Alert = 2,
		WorkReleaseGenerated = 4,
		WorkReleaseSMS = 5,
		WorkReleaseEmailed = 8,
		WorkReleaseEmailedAndSms = 9,
		WorkRelease = 12,
		ClientPortal = 16,
		Stoppage = 32
	}
}

/*
 * Names two communication groups, personal details and work details, with implicit values zero and
 * one.
 */
namespace FenvoRix.OnSite.Domain.People.Enumerations
{
    public enum PreferredCommunicationGroup
    {
        PersonalDetails,
        WorkDetails
    }
}

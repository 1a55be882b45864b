/*
 * Joins a user to a staff group, keeping each navigation property in step with its ID.
 */
using System;

namespace FenvoRix.OnSite.Domain.Users
{
    public class StaffGroupUser
    {
        private User m_User;
        private StaffGroup m_StaffGroup;

        public Guid UserID { get; set; }
        public User User
        {
            get => m_User;
            // Assigning User copies its UserID, and assigning StaffGroup likewise copies its
            // StaffGroupID. Neither setter accepts null, because the ID is read from the value.
            set
            {
                m_User = value;
                UserID = value.UserID;
            }
        }

        public Guid StaffGroupID { get; set; }
        public StaffGroup StaffGroup
        {
            get => m_StaffGroup;
            set
            {
                m_StaffGroup = value;
                StaffGroupID = value.StaffGroupID;
            }
        }
    }
}

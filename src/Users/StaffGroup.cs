/*
 * Names a group of staff, gives it supervisor and salesperson roles, and holds its links to users
 * as StaffGroupUser entries created empty per instance.
 */
using System;
using System.Collections.Generic;
using FenvoRix.OnSite.Domain.Users.Enumerations;

namespace FenvoRix.OnSite.Domain.Users
{
    public class StaffGroup
    {
        public Guid StaffGroupID { get; set; }
        public string Name { get; set; }
        public SupervisorRole SupervisorRole { get; set; }
        public SalespersonRole SalespersonRole { get; set; }

        public IList<StaffGroupUser> StaffGroupUsers { get; } = new List<StaffGroupUser>();
    }
}

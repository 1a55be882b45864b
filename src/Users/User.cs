/*
 * Holds a staff user's identity, contact details, notification layout and memberships, and defines
 * two display names as expression trees. The instance methods compile and run those trees on the
 * spot. GetUserInternalFullNameContainsExpression places the internal name inside a predicate for
 * searching users by name.
 */
using System;
using System.Linq.Expressions;
using System.Collections.Generic;

using FenvoRix.OnSite.Domain.CentralisedNotification;
using FenvoRix.OnSite.Domain.Extensions;
using FenvoRix.OnSite.Domain.Users.Enumerations;

namespace FenvoRix.OnSite.Domain.Users
{
    public class User
    {
        public Guid UserID { get; set; }
        public bool CanAccessInspections { get; set; }
        public string Honorific { get; set; }
        public string FirstName { get; set; }
        public string MiddleNames { get; set; }
        public string LastName { get; set; }
        public string LogonName { get; set; }
        public string WorkPhone { get; set; }
        public string WorkMobile { get; set; }
        public string WorkEmail { get; set; }
        public string WorkDirect { get; set; }
        public CentralizedNotificationLayout CentralizedNotificationLayout { get; set; }
        public byte[] Password { get; set; }
        public string JobDescription { get; set; }

        /// <summary>
        /// Both lists are created empty per instance and have no setter, so callers fill them
        /// rather than replace them.
        /// </summary>
        public IList<StaffGroupUser> StaffGroupUsers { get; } = new List<StaffGroupUser>();
        public IList<NotificationWidgetInfo> NotificationWidgetInfos { get; } = new List<NotificationWidgetInfo>();

        /// <summary>
        /// The expression is rebuilt and compiled on every call, so calling this in a loop pays
        /// that cost each time.
        /// </summary>
        public string GetUserExternalFullName() => GetUserExternalFullNameExpression().Compile().Invoke(this);

        public string GetUserInternalFullName() => GetUserInternalFullNameExpression().Compile().Invoke(this);

        public static Expression<Func<User, bool>> GetUserInternalFullNameContainsExpression(string input)
        {
            // A null or empty search matches every user.
            if (string.IsNullOrEmpty(input))
                return x => true;

            // Upper-casing both sides makes the match case-insensitive.
            Expression<Func<string, bool>> stringEvaluation = x => x.ToUpper().Contains(input.ToUpper());

            return GetUserInternalFullNameExpression().Chain(stringEvaluation);
        }

        /// <summary>
        /// Falls back to LogonName when honorific, first, middle and last names are all empty.
        /// Otherwise it joins them with spaces, skips empty middle names and trims the ends. E.g.
        /// no honorific, FirstName "Sam", LastName "Ng" gives " Sam Ng" before Trim and "Sam Ng"
        /// after.
        /// </summary>
        public static Expression<Func<User, string>> GetUserExternalFullNameExpression()
            => x => string.IsNullOrEmpty(x.Honorific) && string.IsNullOrEmpty(x.FirstName) && string.IsNullOrEmpty(x.MiddleNames) && string.IsNullOrEmpty(x.LastName)
                ? x.LogonName
                : ((x.Honorific ?? string.Empty)
                + " " + (x.FirstName ?? string.Empty)
                + " " + (string.IsNullOrEmpty(x.MiddleNames) ? string.Empty : x.MiddleNames + " ")
                + (x.LastName ?? string.Empty))
                .Trim();

        /// <summary>
        /// Works like the external name but appends the logon name in parentheses, e.g. "Sam Ng
        /// (sng)". When no name parts are set, only the logon name is returned, without
        /// parentheses.
        /// </summary>
        public static Expression<Func<User, string>> GetUserInternalFullNameExpression()
            => x => string.IsNullOrEmpty(x.Honorific) && string.IsNullOrEmpty(x.FirstName) && string.IsNullOrEmpty(x.MiddleNames) && string.IsNullOrEmpty(x.LastName)
                ? x.LogonName
                : ((x.Honorific ?? string.Empty)
                + " " + (x.FirstName ?? string.Empty)
                + " " + (string.IsNullOrEmpty(x.MiddleNames) ? string.Empty : x.MiddleNames + " ")
                + (x.LastName ?? string.Empty)
                + " (" + x.LogonName + ")")
                .Trim();
    }
}

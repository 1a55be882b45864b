/*
 * Describes a named location with an ordering value and an active flag.
 */
using System;

namespace FenvoRix.OnSite.Domain
{
    public class Location
    {
        public Guid LocationID { get; set; }
        public string Name { get; set; }
        public int Sequence { get; set; }
        public bool IsActive { get; set; }
    }
}

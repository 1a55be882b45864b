/*
 * Pairs a region identifier with its description text.
 */
using System;

namespace FenvoRix.OnSite.Domain
{
    public class Region
    {
        public Guid RegionID { get; set; }
        public string Description { get; set; }
    }
}

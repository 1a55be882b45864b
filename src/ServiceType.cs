using System;

namespace FenvoRix.OnSite.Domain
{
    /// <summary>
    /// Service type with a system code and an optional work category; the class holds data and has
    /// no logic.
    /// </summary>
    public class ServiceType
    {
        public Guid ServiceTypeID { get; set; }
        public string Description { get; set; }
        public string SystemCode { get; set; }
        public Guid? WorkCategoryID { get; set; }
    }
}

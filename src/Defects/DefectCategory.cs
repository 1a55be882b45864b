using System;

namespace FenvoRix.OnSite.Domain.Defects
{
    /// <summary>
    /// Represents an instance of a defect category.
    /// </summary>
    public class DefectCategory
    {
        /// <summary>
        /// Gets or sets the defect category ID.
        /// </summary>
        /// <value>The defect category ID.</value>
        public Guid DefectCategoryID { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is active.
        /// </summary>
        /// <value><c>true</c> if this instance is active; otherwise, <c>false</c>.</value>
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is the default new catagory.
        /// </summary>
        /// <value><c>true</c> if this instance is the default new category; otherwise, <c>false</c>.</value>
        public bool IsDefaultNew { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is the default from activity catagory.
        /// </summary>
        /// <value><c>true</c> if this instance is the default from activity category; otherwise, <c>false</c>.</value>
        public bool IsDefaultFromActivity { get; set; }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        public int Type { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is synchronised by gateway 1 = yes, 0 = no.
        /// </summary>
        /// <value>1 = yes, 0 = no.</value>
        public int SynchronisedByGateway { get; set; }
    }
}

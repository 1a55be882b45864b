/*
 * A link row placing an inspection defect at a location, and InspectionDefect.IsLocationsValid
 * needs at least one. Each ID property returns the attached object's ID and falls back to the
 * stored value when the object is null.
 */
using System;

namespace FenvoRix.OnSite.Domain.Inspections {
    public class InspectionDefectLocationReference {
        public InspectionDefect InspectionDefect { get; set; }
        private Guid m_InspectionDefectID;
        public Guid InspectionDefectID {
            get { return InspectionDefect != null ? InspectionDefect.InspectionDefectID : m_InspectionDefectID; }
            set { m_InspectionDefectID = value; }
        }
        public Location Location { get; set; }
        private Guid m_LocationID;
        public Guid LocationID {
            get { return Location != null ? Location.LocationID : m_LocationID; }
            set { m_LocationID = value; }
        }
    }
}

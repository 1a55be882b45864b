/*
 * One location within an inspection, holding the answers given there and a NotApplicable flag. Its
 * IDs come from the attached Inspection and Location when present and otherwise from stored
 * values; the answers list is get-only and starts empty, so it is never null.
 */
using FenvoRix.OnSite.Domain.Jobs;
using System;
using System.Collections.Generic;

namespace FenvoRix.OnSite.Domain.Inspections {
    public class InspectionLocation {
        public Guid InspectionLocationID { get; set; }
        public Inspection Inspection { get; set; }
        private Guid m_InspectionID;
        public Guid InspectionID {
            get { return Inspection != null ? Inspection.InspectionID : m_InspectionID; }
            set { m_InspectionID = value; }
        }
        public Location Location { get; set; }
        private Guid m_LocationID;
        public Guid LocationID {
            get { return Location != null ? Location.LocationID : m_LocationID; }
            set { m_LocationID = value; }
        }
        public bool NotApplicable { get; set; }
        public List<InspectionAnswer> InspectionAnswers { get; } = new List<InspectionAnswer>();
    }
}

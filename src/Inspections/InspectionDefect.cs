/*
 * A defect raised during an inspection, with its description, detail, action, service type, and
 * the documents and locations that back it. Each Is...Valid method checks one requirement: a
 * service type is set, there is at least one document, there is at least one location, and the
 * description is non-blank and at most 250 characters.
 */
using FenvoRix.OnSite.Domain.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FenvoRix.OnSite.Domain.Inspections {
    public class InspectionDefect {
        public Guid InspectionDefectID { get; set; }
        public string Description { get; set; }
        public string Action { get; set; }
        public string Detail { get; set; }
        public Inspection Inspection { get; set; }
        private Guid m_InspectionID;
        public Guid InspectionID {
            get { return Inspection != null ? Inspection.InspectionID : m_InspectionID; }
            set { m_InspectionID = value; }
        }
        public ServiceType ServiceType { get; set; }
        private Guid m_ServiceTypeID;
        public Guid ServiceTypeID {
            get { return ServiceType != null ? ServiceType.ServiceTypeID : m_ServiceTypeID; }
            set { m_ServiceTypeID = value; }
        }
        public int Sequence { get; set; }
        /// <summary>
        /// ServiceTypeID comes from ServiceType when that object is attached, so either an attached
        /// object or a stored non-empty ID passes.
        /// </summary>
        public bool IsServiceTypeValid() {
            return this.ServiceTypeID == Guid.Empty ? false : true;
        }
        public bool IsDocumentsValid() {
            return this.DocumentReferences.Any();
        }
        public bool IsLocationsValid() {
            return this.LocationReferences.Any();
        }
        public bool IsDescriptionValid() {
            // The || stops before reading Length when the text is blank; 250 characters pass and
            // 251 fail.
            if (Description.IsNullOrWhiteSpace() || Description.Length > 250) { return false; }

            return (true);
        }
        public IList<InspectionDefectDocumentReference> DocumentReferences { get; } = new List<InspectionDefectDocumentReference>();
        public List<InspectionDefectLocationReference> LocationReferences { get; } = new List<InspectionDefectLocationReference>();
    }
}

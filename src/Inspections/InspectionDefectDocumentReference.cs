/*
 * Ties a document to an inspection defect, and InspectionDefect.IsDocumentsValid needs at least
 * one. The two-argument constructor hands the document to DocumentReference and records the
 * defect, whose ID then takes precedence over any stored InspectionDefectID.
 */
using System;
using FenvoRix.OnSite.Domain.Documents;

namespace FenvoRix.OnSite.Domain.Inspections {
    public class InspectionDefectDocumentReference : DocumentReference {
        private Guid m_InspectionDefectID;
        public InspectionDefectDocumentReference(Document document, InspectionDefect inspectionDefect) : base(document) {
            this.InspectionDefect = inspectionDefect;
        }
        public InspectionDefectDocumentReference() {
        }
        public InspectionDefect InspectionDefect { get; set; }
        public Guid InspectionDefectID {
            get { return InspectionDefect != null ? InspectionDefect.InspectionDefectID : m_InspectionDefectID; }
            set { m_InspectionDefectID = value; }
        }
    }
}

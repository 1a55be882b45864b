/*
 * Ties a document to an inspection answer, and IsDocumentsValid counts these to meet a photo
 * requirement. The two-argument constructor passes the document to DocumentReference and records
 * the owning answer, whose ID then takes precedence over any stored InspectionAnswerID.
 */
using System;
using FenvoRix.OnSite.Domain.Documents;

namespace FenvoRix.OnSite.Domain.Inspections {
    public class InspectionAnswerDocumentReference : DocumentReference {
        private Guid m_InspectionAnswerID;
        public InspectionAnswerDocumentReference(Document document, InspectionAnswer inspectionAnswer)
            : base(document) {
            this.InspectionAnswer = inspectionAnswer;
        }
        public InspectionAnswerDocumentReference() {
        }
        public InspectionAnswer InspectionAnswer { get; set; }
        public Guid InspectionAnswerID {
            get { return InspectionAnswer != null ? InspectionAnswer.InspectionAnswerID : m_InspectionAnswerID; }
            set { m_InspectionAnswerID = value; }
        }
    }
}

/*
 * Ties a document to an inspection question. The two-argument constructor passes the document to
 * DocumentReference and stores the question, so InspectionQuestionID then follows that question;
 * the parameterless constructor leaves the question null, so the stored ID is returned.
 */
using FenvoRix.OnSite.Domain.Documents;
using System;

namespace FenvoRix.OnSite.Domain.Inspections {
    public class InspectionQuestionDocumentReference : DocumentReference {
        private Guid m_InspectionQuestionID;
        public InspectionQuestionDocumentReference(Document document, InspectionQuestion inspectionQuestion)
            : base(document) {
            this.InspectionQuestion = inspectionQuestion;
        }
        public InspectionQuestionDocumentReference() {
        }
        public InspectionQuestion InspectionQuestion { get; set; }
        public Guid InspectionQuestionID {
            get { return InspectionQuestion != null ? InspectionQuestion.InspectionQuestionID : m_InspectionQuestionID; }
            set { m_InspectionQuestionID = value; }
        }
    }
}

/*
 * Records one answer to an inspection question at one location and checks whether the answer is
 * complete. Each validity check pairs a requirement that depends on the response
 * (IsDetailRequired, IsPhotoRequired, ShouldCreateDefect) with data held on the answer: detail
 * text, attached documents, or service types that are not excluded from defect creation. The
 * requirement methods read settings from the linked InspectionQuestion, so that object must be
 * attached for correct results.
 */
using FenvoRix.OnSite.Domain.Extensions;
using FenvoRix.OnSite.Domain.Jobs;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FenvoRix.OnSite.Domain.Inspections {
    public class InspectionAnswer {
        private Guid m_InspectionQuestionID;
        public Guid InspectionAnswerID { get; set; }
        public InspectionQuestion InspectionQuestion { get; set; }
        public Guid InspectionQuestionID {
            get { return InspectionQuestion != null ? InspectionQuestion.InspectionQuestionID : m_InspectionQuestionID; }
            set { m_InspectionQuestionID = value; }
        }
        public InspectionQuestionResponse Response { get; set; }
        public int Sequence { get; set; }
        public string Detail { get; set; }
        public string Action { get; set; }
        /// <summary>
        /// Valid when detail is not required or Detail has non-whitespace text, so blank detail
        /// fails only when the question demands it for this response.
        /// </summary>
        public bool IsDetailValid() {
            return (!this.IsDetailRequired() || !this.Detail.IsNullOrWhiteSpace());
        }
        public bool IsDocumentsValid() {
            return (!this.IsPhotoRequired() || this.AnswerDocumentReferences.Any());
        }
        /// <summary>
        /// When a defect is to be created, at least one of the question's service types must remain
        /// after this answer's excluded ones are removed. Example: question types {S1,S2} with {S1}
        /// excluded leaves {S2}, which is valid; excluding both leaves none, which is invalid.
        /// </summary>
        public bool IsServiceTypesValid() {
            return ((!this.ShouldCreateDefect() ? true : this.InspectionQuestion.InspectionQuestionServiceType.Select(x => x.ServiceTypeID).Except(this.InspectionAnswerDefectCreationExcludedServiceTypes.Select(x => x.ServiceTypeID)).Any()));
        }
        public IList<InspectionAnswerDocumentReference> AnswerDocumentReferences { get; } = new List<InspectionAnswerDocumentReference>();
        /// <summary>
        /// Reads InspectionQuestion without a null check, so the question must be attached; only a
        /// No response to a question that creates defects returns true.
        /// </summary>
        public bool ShouldCreateDefect() {
            return this.InspectionQuestion.CreatesDefect && this.Response == InspectionQuestionResponse.No;
        }
        /// <summary>
        /// NotApplicable and Unanswered never require detail. Otherwise the question's setting
        /// decides: RequiredOnNo with a Yes response gives false, and RequiredOnBoth gives true for
        /// any remaining response. A missing question makes the switch value null, which falls to
        /// default and returns false.
        /// </summary>
        public bool IsDetailRequired() {
            if (this.Response.Equals(InspectionQuestionResponse.NotApplicable) || this.Response.Equals(InspectionQuestionResponse.Unanswered)) { return false; }
            switch (this.InspectionQuestion?.RequiresDetail) {
                case InspectionQuestionRequiresDetail.NotRequired: { return (false); }
                case InspectionQuestionRequiresDetail.RequiredOnBoth: { return (true); }
                case InspectionQuestionRequiresDetail.RequiredOnNo: { return (this.Response.Equals(InspectionQuestionResponse.No)); }
                case InspectionQuestionRequiresDetail.RequiredOnYes: { return (this.Response.Equals(InspectionQuestionResponse.Yes)); }
                default: { return (false); }
            }
        }
        /// <summary>
        /// Same rules as IsDetailRequired, but driven by RequiresPhoto.
        /// </summary>
        public bool IsPhotoRequired() {
            if (this.Response.Equals(InspectionQuestionResponse.NotApplicable) || this.Response.Equals(InspectionQuestionResponse.Unanswered)) { return false; }
            switch (this.InspectionQuestion?.RequiresPhoto) {
                case InspectionQuestionRequiresPhoto.NotRequired: { return (false); }
                case InspectionQuestionRequiresPhoto.RequiredOnBoth: { return (true); }
                case InspectionQuestionRequiresPhoto.RequiredOnNo: { return (this.Response.Equals(InspectionQuestionResponse.No)); }
                case InspectionQuestionRequiresPhoto.RequiredOnYes: { return (this.Response.Equals(InspectionQuestionResponse.Yes)); }
                default: { return (false); }
            }
        }
        public List<InspectionAnswerDefectCreationExcludedServiceTypes> InspectionAnswerDefectCreationExcludedServiceTypes { get; } = new List<InspectionAnswerDefectCreationExcludedServiceTypes>();
        private Guid m_InspectionLocationID;
        public InspectionLocation InspectionLocation { get; set; }
        public Guid InspectionLocationID {
            get { return InspectionLocation != null ? InspectionLocation.InspectionLocationID : m_InspectionLocationID; }
            set { m_InspectionLocationID = value; }
        }
    }
}

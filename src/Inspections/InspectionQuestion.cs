/*
 * Configuration for one inspection question: whether a No answer creates a defect, when detail and
 * photos are required, and the service types, locations and reference documents tied to it.
 * InspectionAnswer reads RequiresDetail, RequiresPhoto, CreatesDefect and the service types to
 * judge each answer.
 */
using System;
using System.Collections.Generic;

namespace FenvoRix.OnSite.Domain.Inspections {
    public class InspectionQuestion {
        public Guid InspectionQuestionID { get; set; }
        public bool CreatesDefect { get; set; }
        public string Name { get; set; }
        public int? DocumentDirectoryNumber { get; set; }
        public InspectionQuestionRequiresDetail RequiresDetail { get; set; }
        public InspectionQuestionRequiresPhoto RequiresPhoto { get; set; }
        public IList<InspectionQuestionDocumentReference> QuestionDocumentReferences { get; } = new List<InspectionQuestionDocumentReference>();
        public IList<InspectionQuestionServiceType> InspectionQuestionServiceType { get; } = new List<InspectionQuestionServiceType>();
        public IList<InspectionQuestionLocation> Locations { get; } = new List<InspectionQuestionLocation>();
    }
}

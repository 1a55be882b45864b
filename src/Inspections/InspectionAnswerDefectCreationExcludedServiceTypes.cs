/*
 * A link row naming one service type that an answer excludes from defect creation;
 * IsServiceTypesValid subtracts these IDs from the question's service types. Both ID properties
 * return the attached object's ID when present, and otherwise the stored value.
 */
using System;

namespace FenvoRix.OnSite.Domain.Inspections {
    public class InspectionAnswerDefectCreationExcludedServiceTypes {
        public InspectionAnswer InspectionAnswer { get; set; }
        private Guid m_InspectionAnswerID;
        public Guid InspectionAnswerID {
            get { return InspectionAnswer != null ? InspectionAnswer.InspectionAnswerID : m_InspectionAnswerID; }
            set { m_InspectionAnswerID = value; }
        }
        public ServiceType ServiceType { get; set; }
        private Guid m_ServiceTypeID;
        public Guid ServiceTypeID {
            get { return ServiceType != null ? ServiceType.ServiceTypeID : m_ServiceTypeID; }
            set { m_ServiceTypeID = value; }
        }
    }
}

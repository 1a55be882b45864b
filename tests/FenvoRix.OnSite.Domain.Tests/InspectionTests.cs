/*
 * Pins down the validation rules of inspection answers and defects. An answer's question decides,
 * per response, whether detail and a photo document are needed, and blank detail does not count. A
 * No answer to a defect-creating question must keep at least one of the question's service types
 * after the answer's exclusions. A defect needs a service type, a document, a location and a
 * non-blank description of at most 250 characters.
 */
using System;
using FenvoRix.OnSite.Domain.Documents;
using FenvoRix.OnSite.Domain.Inspections;
using Xunit;

namespace FenvoRix.OnSite.Domain.Tests
{
    public class InspectionTests
    {
        /// <summary>
        /// Builds a defect-creating question linked to the given service types, with each link
        /// pointing back at the question.
        /// </summary>
        private static InspectionQuestion QuestionWithServiceTypes(params ServiceType[] serviceTypes)
        {
            var question = new InspectionQuestion { CreatesDefect = true };
            foreach (var serviceType in serviceTypes)
                question.InspectionQuestionServiceType.Add(new InspectionQuestionServiceType { InspectionQuestion = question, ServiceType = serviceType });
            return question;
        }

        [Fact]
        public void InspectionAnswer_NoToAQuestionRequiringDetailOnNo_NeedsDetail()
        {
            var question = new InspectionQuestion { RequiresDetail = InspectionQuestionRequiresDetail.RequiredOnNo };
            var answer = new InspectionAnswer { InspectionQuestion = question, Response = InspectionQuestionResponse.No };

            Assert.True(answer.IsDetailRequired());
            Assert.False(answer.IsDetailValid());

            // Any non-blank detail makes the answer valid again.
            answer.Detail = "Downpipe cracked";

            Assert.True(answer.IsDetailValid());
        }

        /// <summary>
        /// RequiredOnBoth covers Yes and No only: NotApplicable and Unanswered responses require
        /// neither detail nor a photo.
        /// </summary>
        [Theory]
        [InlineData(InspectionQuestionRequiresDetail.RequiredOnNo, InspectionQuestionResponse.No, true)]
        [InlineData(InspectionQuestionRequiresDetail.RequiredOnNo, InspectionQuestionResponse.Yes, false)]
        [InlineData(InspectionQuestionRequiresDetail.RequiredOnYes, InspectionQuestionResponse.Yes, true)]
        [InlineData(InspectionQuestionRequiresDetail.RequiredOnYes, InspectionQuestionResponse.No, false)]
        [InlineData(InspectionQuestionRequiresDetail.RequiredOnBoth, InspectionQuestionResponse.No, true)]
        [InlineData(InspectionQuestionRequiresDetail.NotRequired, InspectionQuestionResponse.No, false)]
        [InlineData(InspectionQuestionRequiresDetail.RequiredOnBoth, InspectionQuestionResponse.NotApplicable, false)]
        [InlineData(InspectionQuestionRequiresDetail.RequiredOnBoth, InspectionQuestionResponse.Unanswered, false)]
        public void InspectionAnswer_DetailAndPhotoFollowTheQuestionsSetting(InspectionQuestionRequiresDetail setting, InspectionQuestionResponse response, bool required)
        {
            // The detail setting is cast to the photo enum so that one row checks both rules; the
            // cast relies on the two enums giving the same numeric value to matching names.
            var question = new InspectionQuestion { RequiresDetail = setting, RequiresPhoto = (InspectionQuestionRequiresPhoto)setting };
            // Detail is a single space, which counts as missing, and there are no document
            // references, so each answer is valid exactly when nothing is required.
            var answer = new InspectionAnswer { InspectionQuestion = question, Response = response, Detail = " " };

            Assert.Equal(required, answer.IsDetailRequired());
            Assert.Equal(required, answer.IsPhotoRequired());
            Assert.Equal(!required, answer.IsDetailValid());
            Assert.Equal(!required, answer.IsDocumentsValid());
        }

        [Fact]
        public void InspectionAnswer_WithNoQuestionNeedsNoDetailOrPhoto_AndAPhotoSatisfiesTheQuestion()
        {
            // An answer with no question attached requires neither detail nor a photo.
            var noQuestion = new InspectionAnswer { Response = InspectionQuestionResponse.No };
            var answer = new InspectionAnswer { InspectionQuestion = new InspectionQuestion { RequiresPhoto = InspectionQuestionRequiresPhoto.RequiredOnNo }, Response = InspectionQuestionResponse.No };
            // One document reference is enough to satisfy a photo requirement on No.
            answer.AnswerDocumentReferences.Add(new InspectionAnswerDocumentReference(new Document { DocumentID = Guid.NewGuid() }, answer));

            Assert.False(noQuestion.IsDetailRequired());
            Assert.False(noQuestion.IsPhotoRequired());
            Assert.True(answer.IsDocumentsValid());
        }

        [Fact]
        public void InspectionAnswer_DefectOnNo_NeedsAServiceTypeLeftAfterTheExclusions()
        {
            var roofing = new ServiceType { ServiceTypeID = Guid.NewGuid() };
            var plumbing = new ServiceType { ServiceTypeID = Guid.NewGuid() };
            // The question links two service types; excluding plumbing still leaves roofing for
            // the defect, so the service types are valid.
            var answer = new InspectionAnswer { InspectionQuestion = QuestionWithServiceTypes(roofing, plumbing), Response = InspectionQuestionResponse.No };
            answer.InspectionAnswerDefectCreationExcludedServiceTypes.Add(new InspectionAnswerDefectCreationExcludedServiceTypes { InspectionAnswer = answer, ServiceType = plumbing });

            Assert.True(answer.ShouldCreateDefect());
            Assert.True(answer.IsServiceTypesValid());

            // Excluding roofing as well leaves no service type, which makes this defect-creating
            // answer invalid.
            answer.InspectionAnswerDefectCreationExcludedServiceTypes.Add(new InspectionAnswerDefectCreationExcludedServiceTypes { InspectionAnswer = answer, ServiceType = roofing });

            Assert.False(answer.IsServiceTypesValid());

            // A Yes answer creates no defect, so the exclusions no longer matter and the service
            // types count as valid.
            answer.Response = InspectionQuestionResponse.Yes;

            Assert.False(answer.ShouldCreateDefect());
            Assert.True(answer.IsServiceTypesValid());
        }

        [Fact]
        public void InspectionAnswer_NoCreatesNoDefectWhenTheQuestionDoesNot()
        {
            // A No answer creates a defect only when the question's CreatesDefect flag is set.
            var answer = new InspectionAnswer { InspectionQuestion = new InspectionQuestion { CreatesDefect = false }, Response = InspectionQuestionResponse.No };

            Assert.False(answer.ShouldCreateDefect());
        }

        [Fact]
        public void InspectionDefect_WithServiceTypeDocumentLocationAndDescription_IsValid()
        {
            var defect = new InspectionDefect { ServiceType = new ServiceType { ServiceTypeID = Guid.NewGuid() }, Description = "Gutter leaks at the north corner" };
            defect.DocumentReferences.Add(new InspectionDefectDocumentReference(new Document(), defect));
            defect.LocationReferences.Add(new InspectionDefectLocationReference { InspectionDefect = defect, Location = new Location() });

            Assert.True(defect.IsServiceTypeValid());
            Assert.True(defect.IsDocumentsValid());
            Assert.True(defect.IsLocationsValid());
            Assert.True(defect.IsDescriptionValid());
        }

        [Fact]
        public void InspectionDefect_MissingPartsAndBadDescriptionsAreInvalid()
        {
            // 250 characters is the upper limit for a valid description; the other checks fail
            // because this defect has no service type, documents or locations.
            var defect = new InspectionDefect { Description = new string('x', 250) };

            Assert.False(defect.IsServiceTypeValid());
            Assert.False(defect.IsDocumentsValid());
            Assert.False(defect.IsLocationsValid());
            Assert.True(defect.IsDescriptionValid());

            defect.Description = new string('x', 251);
            Assert.False(defect.IsDescriptionValid());

            // A description made only of spaces is treated as empty and fails.
            defect.Description = "   ";
            Assert.False(defect.IsDescriptionValid());
        }
    }
}

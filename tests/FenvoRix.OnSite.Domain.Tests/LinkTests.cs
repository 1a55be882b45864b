/*
 * Checks that the link entities between documents, messages, jobs, clients, users, staff groups
 * and notification widgets take their foreign-key ids from the navigation objects they are given,
 * whether through object initializers or constructors. A second test shows an id follows its
 * navigation while it is set and, once the navigation is cleared, falls back to a stored value or
 * to null. The last test checks that widget columns and filter users keep their widget instance
 * and column choice, and that a new alert widget starts with a refresh interval of 60.
 */
using System;
using FenvoRix.OnSite.Domain.CentralisedNotification.AlertNotificationWidget;
using FenvoRix.OnSite.Domain.CentralisedNotification.MyAlertsNotificationWidget;
using FenvoRix.OnSite.Domain.Clients;
using FenvoRix.OnSite.Domain.Documents;
using FenvoRix.OnSite.Domain.Inspections;
using FenvoRix.OnSite.Domain.Jobs;
using FenvoRix.OnSite.Domain.Messages;
using FenvoRix.OnSite.Domain.Users;
using Xunit;

namespace FenvoRix.OnSite.Domain.Tests
{
    public class LinkTests
    {
        [Fact]
        public void References_CopyTheIdsOfTheirNavigations()
        {
            var document = new Document { DocumentID = Guid.NewGuid() };
            var message = new Message { MessageID = Guid.NewGuid() };
            var job = new Job { JobID = Guid.NewGuid() };
            var client = new Client { ClientID = Guid.NewGuid() };
            // The workflow is given a Client so its ClientID can be compared against
            // client.ClientID in the workflow-document assert.
            var workflow = new ClientWorkflow { WorkflowID = Guid.NewGuid(), Client = client };
            var user = new User { UserID = Guid.NewGuid() };

            var jobDocument = new JobDocumentReference(document, job);
            var workflowDocument = new ClientWorkflowDocumentReference(document, workflow);
            // Only navigations are set here, never ids, so the asserts below pass only if each id
            // is read from its navigation.
            var jobMessage = new JobMessageReference { Message = message, Job = job };
            var clientMessage = new ClientMessageReference { Message = message, Client = client };
            var recipient = new MessageRecipient { Message = message, User = user };

            Assert.Equal((document.DocumentID, job.JobID), (jobDocument.DocumentID, jobDocument.JobID));
            // The document reference exposes the workflow id as ClientWorkflowID, and the
            // workflow's own ClientID must match the client it was given.
            Assert.Equal((document.DocumentID, workflow.WorkflowID, client.ClientID), (workflowDocument.DocumentID, workflowDocument.ClientWorkflowID, workflow.ClientID));
            Assert.Equal((message.MessageID, job.JobID), (jobMessage.MessageID, jobMessage.JobID));
            Assert.Equal((message.MessageID, client.ClientID), (clientMessage.MessageID, clientMessage.ClientID));
            Assert.Equal((message.MessageID, user.UserID), (recipient.MessageID, recipient.UserID));

            // Repeats the link through constructors rather than initializers; the reference only
            // has its MessageID checked.
            var constructedReference = new ClientMessageReference(message, client);
            var constructedRecipient = new MessageRecipient(message, user);

            Assert.Equal(message.MessageID, constructedReference.MessageID);
            Assert.Equal((message.MessageID, user.UserID), (constructedRecipient.MessageID, constructedRecipient.UserID));
        }

        [Fact]
        public void Ids_FollowTheirNavigationsWhileSet()
        {
            var job = new Job { JobID = Guid.NewGuid() };
            // JobID gets a different fresh Guid than job.JobID, yet the assert below expects the
            // job's id, so the navigation wins while it is set.
            var inspection = new Inspection { InspectionID = Guid.NewGuid(), JobID = Guid.NewGuid(), Job = job };
            var location = new InspectionLocation { InspectionID = Guid.NewGuid(), Inspection = inspection };
            var client = new Client { Salesperson = new User { UserID = Guid.NewGuid() } };

            Assert.Equal(job.JobID, inspection.JobID);
            Assert.Equal(inspection.InspectionID, location.InspectionID);
            Assert.Equal(client.Salesperson.UserID, client.SalespersonID);

            // JobID is assigned before Job is cleared, and the test expects that stored value to
            // survive the clearing.
            var storedId = Guid.NewGuid();
            inspection.JobID = storedId;
            inspection.Job = null;
            // The client never had a SalespersonID of its own, so clearing Salesperson must leave
            // it null.
            client.Salesperson = null;

            Assert.Equal(storedId, inspection.JobID);
            Assert.Null(client.SalespersonID);
        }

        [Fact]
        public void StaffGroupUser_CopiesTheGroupAndUserIds()
        {
            var group = new StaffGroup { StaffGroupID = Guid.NewGuid() };
            var user = new User { UserID = Guid.NewGuid() };

            var member = new StaffGroupUser { StaffGroup = group, User = user };

            Assert.Equal((group.StaffGroupID, user.UserID), (member.StaffGroupID, member.UserID));
        }

        [Fact]
        public void WidgetColumnsAndFilterUsers_PointAtTheirWidgetAndUser()
        {
            var user = new User { UserID = Guid.NewGuid() };
            var alerts = new AlertNotificationWidgetInfo { WidgetID = Guid.NewGuid() };
            // No WidgetID is set, since only the instance identity of this widget is checked.
            var myAlerts = new MyAlertsNotificationWidgetInfo();

            var alertColumn = new AlertNotificationColumn(alerts, AlertNotificationProperty.Subject);
            var myAlertsColumn = new MyAlertsNotificationWidgetColumn(myAlerts, MyAlertNotificationProperty.SiteAddress);
            var filterUser = new AlertNotificationWidgetInfoFilterUser(alerts, user);

            // Assert.Same requires the very instance passed to the constructor, not an equal copy.
            Assert.Same(alerts, alertColumn.Widget);
            Assert.Equal(AlertNotificationProperty.Subject, alertColumn.Column);
            Assert.Same(myAlerts, myAlertsColumn.Widget);
            Assert.Equal(MyAlertNotificationProperty.SiteAddress, myAlertsColumn.Column);
            Assert.Equal((alerts.WidgetID, user.UserID), (filterUser.WidgetID, filterUser.UserID));
            // RefreshInterval is never assigned in this test, so 60 is the value a new
            // AlertNotificationWidgetInfo starts with.
            Assert.Equal(60, alerts.RefreshInterval);
        }
    }
}

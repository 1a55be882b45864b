/*
 * Builds two in-memory jobs for one supervisor and prints their single-line site addresses. It
 * then compiles the job filter expressions to show that a job whose activity has a completion date
 * drops out of the active list but stays in the full list. Next it hashes a password with a salt
 * and checks a right and a wrong plaintext against it. Last, it shows that a No answer to a
 * question needing detail on No is invalid while no detail is given.
 */
using System;
using System.Linq;
using FenvoRix.OnSite.Domain;
using FenvoRix.OnSite.Domain.Inspections;
using FenvoRix.OnSite.Domain.Jobs;
using FenvoRix.OnSite.Domain.Services;

namespace FenvoRix.OnSite.Domain.Example
{
    public static class Program
    {
        public static void Main()
        {
            var supervisorId = Guid.NewGuid();

            // Two jobs with site addresses; the supervisor's activity on the second is completed.
            var houseJob = new Job { JobID = Guid.NewGuid(), ContractNo = "C1001" };
            houseJob.SiteAddress = new Address { LotNumber = "12", Address1 = "4 Banksia Street", Suburb = "Ryde", State = "NSW", Postcode = "2112", Country = "Australia" };
            houseJob.JobActivities.Add(new JobActivity { Job = houseJob, UserID = supervisorId });

            var unitJob = new Job { JobID = Guid.NewGuid(), ContractNo = "C1002" };
            unitJob.SiteAddress = new Address { PropertyName = "Harbour View", Address1 = "Unit 3, 18 Wharf Road", Suburb = "Balmain", State = "NSW" };
            // The completion date is what removes this job from the active filter's result, so the
            // active line prints only the first contract number and the all line prints both.
            unitJob.JobActivities.Add(new JobActivity { Job = unitJob, UserID = supervisorId, CompletionDate = new DateTime(2026, 11, 30) });

            var jobs = new[] { houseJob, unitJob };
            foreach (var job in jobs)
                Console.WriteLine(job.ContractNo + " site: " + job.SiteAddress.GetSingleLineAddress());

            // The filters are expression trees; compiled here and run over the in-memory jobs.
            var activeFilter = Job.GetActiveJobsForUserFilterExpression(new[] { supervisorId }).Compile();
            var allFilter = Job.GetJobsForUserFilterExpression(new[] { supervisorId }).Compile();
            Console.WriteLine("Active jobs for the supervisor: " + string.Join(", ", jobs.Where(activeFilter).Select(x => x.ContractNo)));
            Console.WriteLine("All jobs for the supervisor: " + string.Join(", ", jobs.Where(allFilter).Select(x => x.ContractNo)));

            var passwordFactory = new PasswordFactory();
            var authenticator = new PasswordAuthenticator(passwordFactory);
            // Create takes the plaintext first and the salt second.
            var password = passwordFactory.Create("Tradie2026!", "f3a9");
            Console.WriteLine("Right password accepted: " + authenticator.PlaintextMatchesEncryptedPassword(password, "Tradie2026!"));
            // This plaintext differs from the stored one only in case and a trailing character,
            // and the match is exact, so this prints False.
            Console.WriteLine("Wrong password accepted: " + authenticator.PlaintextMatchesEncryptedPassword(password, "tradie2026"));

            var question = new InspectionQuestion { Name = "Are the gutters clear?", RequiresDetail = InspectionQuestionRequiresDetail.RequiredOnNo };
            var answer = new InspectionAnswer { InspectionQuestion = question, Response = InspectionQuestionResponse.No };
            // Prints False, because the question requires detail on No and the answer carries no
            // Detail.
            Console.WriteLine("Answer No without detail is valid: " + answer.IsDetailValid());
        }
    }
}

/*
 * Checks the Enumeration base through two private subclasses: listing of instances, equality and
 * hashing by id within one type, ordering by id, and display by name.
 */
using System.Collections.Generic;
using FenvoRix.OnSite.Domain.ValueObjects;
using Xunit;

namespace FenvoRix.OnSite.Domain.Tests
{
    public class EnumerationTests
    {
        /// <summary>
        /// Two instances give GetAll a declared order to return and CompareTo two ids to order.
        /// </summary>
        private class JobStage : Enumeration
        {
            public static readonly JobStage Slab = new JobStage(1, "Slab");
            public static readonly JobStage Frame = new JobStage(2, "Frame");

            public JobStage(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Reuses id 1 and name "Slab" from JobStage, so only the type differs.
        /// </summary>
        private class InspectionStage : Enumeration
        {
            public static readonly InspectionStage Slab = new InspectionStage(1, "Slab");

            public InspectionStage(int id, string name) : base(id, name) { }
        }

        [Fact]
        public void Enumeration_ListsComparesAndShowsItsInstances()
        {
            Assert.Equal(new[] { JobStage.Slab, JobStage.Frame }, Enumeration.GetAll<JobStage>());
            // Names differ ("Frame" vs "Framing") yet the values are equal, so equality rests on
            // type and id 2.
            Assert.True(JobStage.Frame.Equals(new JobStage(2, "Framing")));
            // The HashSet lookup passes only if GetHashCode agrees with that id-based equality.
            Assert.Contains(new JobStage(2, "Framing"), new HashSet<JobStage> { JobStage.Frame });
            Assert.True(JobStage.Slab.CompareTo(JobStage.Frame) < 0);
            Assert.Equal("Frame", JobStage.Frame.ToString());
        }

        [Fact]
        public void Enumeration_IsUnequalForAnotherTypeOrId()
        {
            // Same id and name but another subclass, so unequal.
            Assert.False(JobStage.Slab.Equals(InspectionStage.Slab));
            Assert.False(JobStage.Slab.Equals(JobStage.Frame));
            Assert.False(JobStage.Slab.Equals(null));
        }
    }
}

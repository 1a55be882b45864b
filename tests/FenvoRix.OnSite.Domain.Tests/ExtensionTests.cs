/*
 * Covers the shared extension helpers: splitting PascalCase text, joining sequences with a
 * separator, cutting a DateTime to whole seconds, and composing predicate and selector expressions
 * into single expression trees.
 */
using System;
using System.Linq.Expressions;
using FenvoRix.OnSite.Domain.Clients;
using FenvoRix.OnSite.Domain.Extensions;
using Xunit;

namespace FenvoRix.OnSite.Domain.Tests
{
    public class ExtensionTests
    {
        /// <summary>
        /// A space goes before each inner capital unless one is already there; the example starting
        /// in lower case, blank text and null all come back unchanged.
        /// </summary>
        [Theory]
        [InlineData("ForecastStartDate", "Forecast Start Date")]
        [InlineData("Forecast StartDate", "Forecast Start Date")]
        [InlineData("forecastStart", "forecastStart")]
        [InlineData(" ", " ")]
        [InlineData(null, null)]
        public void ToSpaceSeparatedPascalCase_SplitsAtCapitals(string value, string expected)
        {
            Assert.Equal(expected, value.ToSpaceSeparatedPascalCase());
        }

        [Fact]
        public void SeperatorDelimited_SkipsNullItems_AndANullSequenceGivesEmpty()
        {
            // Null items are dropped before joining rather than shown as empty entries. The
            // projected case shows that the default separator is a comma and a space, and a null
            // sequence yields an empty string.
            Assert.Equal("1; 3", new object[] { 1, null, 3 }.ToSeperatorDelimitedString(seperator: "; "));
            Assert.Equal("#1, #3", new int?[] { 1, null, 3 }.ToSeperatorDelimitedString(x => "#" + x));
            Assert.Equal("", ((string[])null).ToSeperatorDelimited());
            Assert.Equal("", ((int[])null).ToSeperatorDelimitedString());
        }

        [Fact]
        public void FloorMilliseconds_DropsTheSubSecondPart()
        {
            // 750 ms plus 1234 extra ticks show that the milliseconds and the finer ticks are both
            // removed, while Kind stays Utc.
            var value = new DateTime(2026, 12, 14, 9, 30, 15, 750, DateTimeKind.Utc).AddTicks(1234);

            var floored = value.FloorMilliseconds();

            Assert.Equal(new DateTime(2026, 12, 14, 9, 30, 15, DateTimeKind.Utc), floored);
            Assert.Equal(DateTimeKind.Utc, floored.Kind);
        }

        [Fact]
        public void OrCombine_MatchesEitherPredicate_AndRejectsNull()
        {
            Expression<Func<int, bool>> small = x => x < 3;
            Expression<Func<int, bool>> large = y => y > 8;

            // The lambdas use different parameter names, so the combined tree must feed one
            // argument into both bodies; 1 passes the first test, 9 passes the second and 5 passes
            // neither.
            var either = small.OrCombine(large).Compile();

            Assert.Equal(new[] { true, false, true }, new[] { either(1), either(5), either(9) });
            Assert.Throws<ArgumentNullException>(() => ((Expression<Func<int, bool>>)null).OrCombine(large));
            Assert.Throws<ArgumentNullException>(() => small.OrCombine(null));
        }

        [Fact]
        public void Chain_FeedsTheFirstResultIntoTheSecond_AndRejectsNull()
        {
            Expression<Func<ClientWorkflow, Client>> client = x => x.Client;
            Expression<Func<Client, string>> name = c => c.ClientName;

            var chained = client.Chain(name);

            // The chained tree keeps the first expression's single parameter and uses its result
            // as the second expression's input.
            Assert.Single(chained.Parameters);
            Assert.Equal("Lee Family", chained.Compile()(new ClientWorkflow { Client = new Client { ClientName = "Lee Family" } }));
            Assert.Throws<ArgumentNullException>(() => ((Expression<Func<ClientWorkflow, Client>>)null).Chain(name));
            Assert.Throws<ArgumentNullException>(() => client.Chain<ClientWorkflow, Client, string>(null));
        }
    }
}

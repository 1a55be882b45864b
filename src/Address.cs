/*
 * Models a postal or land-title address and renders it as one comma-separated line. The rendering
 * is defined once as an expression tree. GetSingleLineAddress compiles and caches that tree for
 * in-memory use. GetSingleLineAddressContainsExpression reuses the same tree inside a predicate
 * that tests whether the rendered line contains a search value.
 */
using System;
using System.Linq.Expressions;

using FenvoRix.OnSite.Domain.Extensions;

namespace FenvoRix.OnSite.Domain
{
    public class Address
    {
        /// <summary>
        /// Holds the compiled rendering delegate; it stays null until GetSingleLineAddressFunc is
        /// first read.
        /// </summary>
        private static Func<Address, string> s_GetSingleLineAddressFunc;

        public Guid AddressID { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Suburb { get; set; }
        public string State { get; set; }
        public string Postcode { get; set; }
        public string Country { get; set; }
        public string LotNumber { get; set; }
        public string DpLotNumber { get; set; }
        public string BlockNumber { get; set; }
        public string SectionNumber { get; set; }
        public string PoBoxNumber { get; set; }
        public string PropertyName { get; set; }
        public string MapFriendlyAddress { get; set; }

        private static Func<Address, string> GetSingleLineAddressFunc
        {
            get
            {
                // Compiling an expression tree is costly, so it is done on first use and the
                // delegate is reused by later calls.
                if (s_GetSingleLineAddressFunc == null)
                {
                    s_GetSingleLineAddressFunc = GetSingleLineAddressExpressionBuilder().Compile();
                }

                return s_GetSingleLineAddressFunc;
            }
        }

        /// <summary>
        /// Each filled part ends with ", ", so when Country is empty the line ends in a separator,
        /// and trimming spaces and commas removes it. E.g. Address1 "1 Main St", Suburb "Town",
        /// Postcode "2000" gives "1 Main St, Town, 2000, " and then "1 Main St, Town, 2000".
        /// </summary>
        public string GetSingleLineAddress() => GetSingleLineAddressFunc.Invoke(this)?.Trim(' ', ',');

        public static Expression<Func<Address, bool>> GetSingleLineAddressContainsExpression(string valueToFind)
        {
            // Upper-casing both sides makes the match case-insensitive. valueToFind must not be
            // null when this runs in memory, because ToUpper is called on it.
            Expression<Func<string, bool>> stringEvaluation =
                (x =>
                 (x != null) &&
                 (x.ToUpper().Contains(valueToFind.ToUpper()))
                );

            return GetSingleLineAddressExpressionBuilder().Chain(stringEvaluation);
        }

        /// <summary>
        /// Each empty part adds nothing and each filled part is followed by ", ". If only one of
        /// block and section is set, the other is shown as a bracketed placeholder, e.g. Block "12"
        /// alone gives "12 of [Section Number], ". Suburb, State and Postcode appear in that order,
        /// whichever are filled. Country comes last with no separator.
        /// </summary>
        public static Expression<Func<Address, string>> GetSingleLineAddressExpressionBuilder()
            => x => (string.IsNullOrEmpty(x.LotNumber) ? string.Empty : "Lot " + x.LotNumber + ", ") +
                    (string.IsNullOrEmpty(x.DpLotNumber) ? string.Empty : "DP Lot " + x.DpLotNumber + ", ") +
                    (string.IsNullOrEmpty(x.BlockNumber) && string.IsNullOrEmpty(x.SectionNumber) ? string.Empty :
                        (string.IsNullOrEmpty(x.BlockNumber) ? "[Block Number] of " + x.SectionNumber + ", " :
                            (string.IsNullOrEmpty(x.SectionNumber) ? x.BlockNumber + " of [Section Number], " :
                                x.BlockNumber + " of " + x.SectionNumber + ", "
                            )
                        )
                    ) +
                    (string.IsNullOrEmpty(x.PoBoxNumber) ? string.Empty : "PO Box " + x.PoBoxNumber + ", ") +
                    (string.IsNullOrEmpty(x.PropertyName) ? string.Empty : x.PropertyName + ", ") +
                    (string.IsNullOrEmpty(x.Address1) ? string.Empty : x.Address1 + ", ") +
                    (string.IsNullOrEmpty(x.Address2) ? string.Empty : x.Address2 + ", ") +
                    (string.IsNullOrEmpty(x.Suburb) && string.IsNullOrEmpty(x.State) && string.IsNullOrEmpty(x.Postcode) ?
                        string.Empty :
                        (string.IsNullOrEmpty(x.Suburb) && string.IsNullOrEmpty(x.State) ?
                            x.Postcode + ", " :
                            (string.IsNullOrEmpty(x.State) && string.IsNullOrEmpty(x.Postcode) ?
                                x.Suburb + ", " :
                                (string.IsNullOrEmpty(x.Postcode) && string.IsNullOrEmpty(x.Suburb) ?
                                    x.State + ", " :
                                    (string.IsNullOrEmpty(x.Suburb) ?
                                        x.State + ", " + x.Postcode + ", " :
                                        (string.IsNullOrEmpty(x.State) ?
                                            x.Suburb + ", " + x.Postcode + ", " :
                                            (string.IsNullOrEmpty(x.Postcode) ? x.Suburb + ", " + x.State + ", " : x.Suburb + ", " + x.State + ", " + x.Postcode + ", ")
                                        )
                                    )
                                )
                            )
                        )
                    ) +
                    (x.Country ?? string.Empty);
    }
}

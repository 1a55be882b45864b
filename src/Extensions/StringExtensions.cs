using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace FenvoRix.OnSite.Domain.Extensions
{
	public static class StringExtensions
	{
		/// <summary>
		/// Converts a string to space-separated PascalCase.
		/// https://stackoverflow.com/questions/272633/add-spaces-before-capital-letters
		/// </summary>
		/// <param name="thisString">The string to process.</param>
		/// <returns>The string in capitalised forms, seperated by spaces.</returns>
		public static string ToSpaceSeparatedPascalCase(this string thisString)
		{
			// Null, empty and whitespace-only input come back unchanged.
			if (thisString.IsNullOrWhiteSpace())
				return thisString;

			// Strings not starting with an upper-case ASCII letter come back unchanged, so leading
			// characters are never dropped by the match below.
			if (!Regex.IsMatch(thisString, @"^[A-Z]"))
				return thisString;

			// Each match is a capital plus the characters up to the next one. Example:
			// "ForecastStart" gives "Forecast" and "Start", joined as "Forecast Start"; "ABC"
			// gives "A B C".
			var matches = Regex.Matches(thisString,  @"[A-Z][^A-Z]*").OfType<Match>().ToList();

			if (!matches.Any())
				return thisString;

			// Trims each piece so existing spaces before a capital are not doubled.
			return matches.Select(x => x.Value.Trim()).ToSeperatorDelimited(" ");
		}

		/// <summary>
		/// Check if a string is null or empty
		/// </summary>
		/// <param name="value">A string value that should be tested</param>
		/// <returns>True if null or empty</returns>
		public static bool IsNullOrEmpty(this string value)
		{
			return string.IsNullOrEmpty(value);
		}

		/// <summary>
		/// Check if a string is null or whitespace
		/// </summary>
		/// <param name="value">A string value that should be tested</param>
		/// <returns>True if null or only whitespace</returns>
		public static bool IsNullOrWhiteSpace(this string value)
		{
			return string.IsNullOrWhiteSpace(value);
		}

		/// <summary>
		/// Converts a list of strings such that they are seperator delimited
		/// </summary>
		/// <param name="strings">The list of strings to be converted</param>
		/// <param name="seperator">The string to seperate each string by</param>
		/// <returns>The list of strings as one string, seperated</returns>
		public static string ToSeperatorDelimited(this IEnumerable<string> strings, string seperator = ", ")
		{
			// A null sequence gives an empty string instead of throwing.
			return strings == null ? string.Empty : string.Join(seperator, strings);
		}

		/// <summary>
		/// Converts a list of objects such that they are seperator delimited
		/// </summary>
		/// <typeparam name="T">The object type being converted</typeparam>
		/// <param name="items">The list of objects to be converted</param>
		/// <param name="converter">The method to convert each item to a string. If not specified, the item's ToString() method is used.</param>
		/// <param name="seperator">The string to seperate each string by</param>
		/// <returns>The list of items as one string, seperated</returns>
		public static string ToSeperatorDelimitedString<T>(this IEnumerable<T> items, System.Func<T, string> converter = null, string seperator = ", ")
		{
			// Null items are skipped before conversion, so the default ToString call never sees
			// null; a custom converter can still return null, which string.Join writes as empty.
			return items == null
				? string.Empty
				: items.Where(x => x != null).Select(converter == null ? x => x.ToString() : converter).ToSeperatorDelimited(seperator);
		}
	}
}

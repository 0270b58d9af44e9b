using System;
using System.Text.RegularExpressions;

namespace ValreRex.Toolbox.DevTools.Common
{
	/// <summary>
	/// Class for getting sequences using '*' and '?' wildcards.
	/// </summary>
	/// <example>
	/// var pattern = new Wildcard("Text to 'Test'", true);
	/// bool yes = pattern.IsMatch( "Text to 'Test'" ); // true
	/// yes = pattern.IsMatch( "Text to 'Protest'" ); // false
	/// 
	/// yes = pattern.IsMatch( "text to 'test'" ); // again true (case insensitive)
	/// </example>
	public sealed class Wildcard
	{
		private readonly Regex regex;

		/// <summary>
		/// Initializes a new instance of the <see cref="Wildcard"/> class.
		/// </summary>
		/// <param name="wildcardPattern">The wildcard pattern.</param>
		/// <param name="ignoreCase">If set to <c>true</c> use case-insenstive pattern matching.</param>
		public Wildcard(string wildcardPattern, bool ignoreCase = false) {
			
			string pattern = "^" + Regex.Escape(wildcardPattern)
							   .Replace(@"\*", ".*")
							   .Replace(@"\?", ".") + "$";
			this.regex = ignoreCase ?
				new Regex(pattern, RegexOptions.IgnoreCase)
				: new Regex(pattern);
		}

		/// <summary>
		/// Determines whether the specified string matches to the defined
		/// wildard pattern.
		/// </summary>
		/// <param name="input">The string to check.</param>
		public bool IsMatch(string input) {
			return regex.IsMatch(input);
		}
	}
}

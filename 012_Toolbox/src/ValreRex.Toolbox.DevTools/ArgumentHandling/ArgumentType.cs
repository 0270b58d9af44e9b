/*
 * Base for argument descriptors that test whether the args at an index match and report how many
 * args a match consumes.
 */
using System;

namespace ValreRex.Toolbox.DevTools.ArgumentHandling
{
	public abstract class ArgumentType
	{
		private readonly string _argumentName;

		public abstract int RequiredArguments { get; }

		public abstract bool Matches(string[] args, int argIndex);

		protected ArgumentType(string argumentName)
		{
			if (argumentName == null) {
				throw new ArgumentNullException("argumentName");
			}
			_argumentName = argumentName;
		}

		public string ArgumentName
		{
			get {
				return _argumentName;
			}
		}

		/// <summary>
		/// Uses invariant-culture comparison, so keyword matching does not depend on the current
		/// culture.
		/// </summary>
		protected static StringComparer GetComparer(bool ignoreCase)
		{
			return ignoreCase == false ? StringComparer.InvariantCulture : StringComparer.InvariantCultureIgnoreCase;
		}
	}
}

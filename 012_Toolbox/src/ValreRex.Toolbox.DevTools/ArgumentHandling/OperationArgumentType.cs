/*
 * Describes the operation selector at the start of the args and the lambda that creates its call
 * instance. One constructor builds a keyword operation that consumes one arg. The other builds a
 * default operation that consumes none and is matched by any first arg not in an excluded list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValreRex.Toolbox.DevTools.ArgumentHandling
{
	public class OperationArgumentType : ArgumentType
	{
		private readonly int _requiredArguments;

		private readonly string[] _keywordAlternatives;

		private readonly string[] _excludedAlternatives;

		private readonly StringComparer _comparer;

		private readonly Func<IOperationCall> _operationCallCreationLambda;

		public OperationArgumentType(string argumentName, string[] alternatives, bool ignoreCase, Func<IOperationCall> operationCallCreationLambda)
			: base(argumentName)
		{
			if (alternatives == null) {
				throw new ArgumentNullException("alternatives");
			}
			if (operationCallCreationLambda == null) {
				throw new ArgumentNullException("operationCallCreationLambda");
			}
			this._keywordAlternatives = alternatives;
			this._excludedAlternatives = new string[0];
			this._comparer = GetComparer(ignoreCase);
			this._requiredArguments = 1;
			this._operationCallCreationLambda = operationCallCreationLambda;
		}

		/// <summary>
		/// Default operation: it has an empty name and zero required args, so its parameters start
		/// at index 0.
		/// </summary>
		public OperationArgumentType(string[] excludedAlternatives, bool ignoreCase, Func<IOperationCall> operationCallCreationLambda)
			: base(argumentName: "")
		{
			if (excludedAlternatives == null) {
				throw new ArgumentNullException("excludedAlternatives");
			}
			if (operationCallCreationLambda == null) {
				throw new ArgumentNullException("operationCallCreationLambda");
			}
			this._keywordAlternatives = new string[0];
			this._excludedAlternatives = excludedAlternatives;
			this._comparer = GetComparer(ignoreCase);
			this._requiredArguments = 0;
			this._operationCallCreationLambda = operationCallCreationLambda;
		}

		private string[] KeywordAlternatives
		{
			get {
				return this._keywordAlternatives;
			}
		}

		private string[] ExcludedAlternatives
		{
			get {
				return this._excludedAlternatives;
			}
		}
		
		private StringComparer Comparer
		{
			get {
				return this._comparer;
			}
		}

		public override int RequiredArguments
		{
			get {
				return this._requiredArguments;
			}
		}

		/// <summary>
		/// Invoked once per match to create a fresh call instance, which the parameters then fill.
		/// </summary>
		public Func<IOperationCall> OperationCallCreationLambda
		{
			get {
				return this._operationCallCreationLambda;
			}
		}
		
		public override bool Matches(string[] args, int argIndex)
		{
			// With no args at all, only a default operation matches.
			if (args.Length == 0) {
				if (RequiredArguments == 0) {
					return true;
				}
				return false;
			}
			if (argIndex < args.Length) {
				string keyword = args[argIndex];
				// Default case: with excluded {"help"}, the args {"file.txt"} match and "file.txt"
				// stays available to the parameters, while {"help"} does not match.
				if (RequiredArguments == 0) {
					return !ExcludedAlternatives.Contains(keyword, Comparer);
				}
				// Keyword case: the first arg is compared against the alternatives using the
				// configured comparer.
				return KeywordAlternatives.Contains(keyword, Comparer);
			}
			return false;
		}
	}
}

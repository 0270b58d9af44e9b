/*
 * Describes a keyword followed by its value. It matches when the arg at the index is one of the
 * keyword alternatives and another arg follows it, then hands that following arg to the setter
 * lambda.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValreRex.Toolbox.DevTools.ArgumentHandling
{
	public class BiArgumentType : PropertySetArgumentType
	{
		private readonly Action<IOperationCall, string> _propertySetLambda;

		private readonly string[] _keywordAlternatives;

		private readonly StringComparer _comparer;

		public BiArgumentType(string argumentName, string[] keywordAlternatives, bool ignoreCase, bool isOptional, Action<IOperationCall, string> propertySetLambda)
			: base(argumentName, isOptional)
		{
			if (propertySetLambda == null) {
				throw new ArgumentNullException("propertySetLambda");
			}
			if (keywordAlternatives == null) {
				throw new ArgumentNullException("keywordAlternatives");
			}
			_propertySetLambda = propertySetLambda;
			_keywordAlternatives = keywordAlternatives;
			_comparer = GetComparer(ignoreCase);
		}

		private Action<IOperationCall, string> PropertySetLambda
		{
			get {
				return this._propertySetLambda;
			}
		}

		private string[] KeywordAlternatives
		{
			get {
				return this._keywordAlternatives;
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
				return 2;
			}
		}

		public override bool Matches(string[] args, int argIndex)
		{
			// The value must exist: for args {"run","-o","out.txt"} at index 1, 2 < 3 holds and
			// "-o" is tested; at index 2 the check fails before any keyword comparison.
			if (argIndex + 1 < args.Length) {
				string keyword = args[argIndex];
				return KeywordAlternatives.Contains(keyword, Comparer);
			}
			return false;
		}

		/// <summary>
		/// Only the value after the keyword reaches the setter; the caller then advances past both
		/// args.
		/// </summary>
		public override void SetProperty(IOperationCall instanceWithProperty, string[] args, int matchedArgIndex)
		{
			string stringArgument = args[matchedArgIndex + 1];
			PropertySetLambda.Invoke(instanceWithProperty, stringArgument);
		}
	}
}

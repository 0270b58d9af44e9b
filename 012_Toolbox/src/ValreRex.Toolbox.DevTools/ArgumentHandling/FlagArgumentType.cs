/*
 * Describes a switch that takes no value. It matches when the arg at the index is one of the
 * keyword alternatives, and it then sets the target property to true through the lambda.
 */
using System;
using System.Linq;

namespace ValreRex.Toolbox.DevTools.ArgumentHandling
{
	public class FlagArgumentType : PropertySetArgumentType
	{
		private readonly Action<IOperationCall, bool> _propertySetLambda;
		
		private readonly string[] _keywordAlternatives;
		
		private readonly StringComparer _comparer;

		/// <summary>
		/// Always optional. When the switch is absent the setter is never called, so the property
		/// keeps whatever value the call instance already holds.
		/// </summary>
		public FlagArgumentType(string argumentName, string[] keywordAlternatives, bool ignoreCase, Action<IOperationCall, bool> propertySetLambda)
			: base(argumentName, isOptional: true)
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

		private Action<IOperationCall, bool> PropertySetLambda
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
				return 1;
			}
		}

		public override bool Matches(string[] args, int argIndex)
		{
			if (argIndex < args.Length) {
				string keyword = args[argIndex];
				return KeywordAlternatives.Contains(keyword, Comparer);
			}
			return false;
		}

		/// <summary>
		/// The args and the index are unused because the keyword only signals presence; the caller
		/// advances by one.
		/// </summary>
		public override void SetProperty(IOperationCall instanceWithProperty, string[] args, int matchedArgIndex)
		{
			PropertySetLambda.Invoke(instanceWithProperty, true);
		}
	}
}

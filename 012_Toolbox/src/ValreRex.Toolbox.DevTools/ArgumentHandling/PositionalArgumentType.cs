/*
 * Describes a value identified only by its position. It matches whenever an arg exists at the
 * index and passes that arg itself to the setter lambda.
 */
using System;

namespace ValreRex.Toolbox.DevTools.ArgumentHandling
{
	public class PositionalArgumentType : PropertySetArgumentType
	{
		private readonly Action<IOperationCall, string> _propertySetLambda;

		public PositionalArgumentType(string argumentName, bool isOptional, Action<IOperationCall, string> propertySetLambda)
			: base(argumentName, isOptional)
		{
			if (propertySetLambda == null) {
				throw new ArgumentNullException("propertySetLambda");
			}
			_propertySetLambda = propertySetLambda;
		}

		private Action<IOperationCall, string> PropertySetLambda
		{
			get {
				return this._propertySetLambda;
			}
		}
		
		public override int RequiredArguments
		{
			get {
				return 1;
			}
		}

		/// <summary>
		/// There is no content check, so the order of the parameter list decides which arg it
		/// receives; it fails only past the end of the args.
		/// </summary>
		public override bool Matches(string[] args, int argIndex)
		{
			if (argIndex < args.Length) {
				return true;
			}
			return false;
		}

		public override void SetProperty(IOperationCall instanceWithProperty, string[] args, int matchedArgIndex)
		{
			string stringArgument = args[matchedArgIndex];
			PropertySetLambda.Invoke(instanceWithProperty, stringArgument);
		}
	}
}

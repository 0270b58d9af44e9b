/*
 * Binds one operation selector to its parameter descriptors. When the selector matches at index 0,
 * a call instance is created. The remaining args are fed to the parameters either in listed order
 * or in any order, and each matched parameter writes into the instance through its setter.
 * Mismatches, missing mandatory parameters and leftover args end in a
 * CommandLineArgumentException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ValreRex.Toolbox.DevTools.Common;

namespace ValreRex.Toolbox.DevTools.ArgumentHandling
{
	public class OperationCallType
	{
		private readonly bool _freeParameterOrder;
		
		private readonly OperationArgumentType _operation;
		
		private readonly PropertySetArgumentType[] _operationParameters;

		public OperationCallType(bool freeParameterOrder, OperationArgumentType operation, PropertySetArgumentType[] operationParameters)
		{
			if (operation == null) {
				throw new ArgumentNullException("operation");
			}
			if (operationParameters == null) {
				throw new ArgumentNullException("operationParameters");
			}
			this._freeParameterOrder = freeParameterOrder;
			this._operation = operation;
			this._operationParameters = operationParameters;
		}

		private bool FreeParameterOrder
		{
			get {
				return this._freeParameterOrder;
			}
		}

		private OperationArgumentType Operation
		{
			get {
				return this._operation;
			}
		}

		private PropertySetArgumentType[] OperationParameters
		{
			get {
				return this._operationParameters;
			}
		}
		
		public bool CreateCallInstanceIfOperationMatches(string[] args, out IOperationCall callInstance)
		{
			// The selector is always tested at index 0, and its RequiredArguments (1 or 0) is the
			// index where parameter parsing begins.
			if (Operation.Matches(args, 0)) {
				callInstance = Operation.OperationCallCreationLambda.Invoke();
				var parameterStartIndex = Operation.RequiredArguments;
				if (FreeParameterOrder) {
					CheckParametersWithoutOrder(args, parameterStartIndex, callInstance);
				} else {
					CheckParametersInSequence(args, parameterStartIndex, callInstance);
				}
				return true;
			}
			callInstance = null;
			return false;
		}
		
		private void CheckParametersWithoutOrder(string[] args, int parameterStartIndex, IOperationCall callInstance)
		{
			// Parameters are tracked by identity, so each descriptor can be consumed at most once;
			// a repeated switch then finds no free match and is reported as unknown.
			var setProperties = new HashSet<PropertySetArgumentType>(ReferenceEqualityComparer<PropertySetArgumentType>.Default);
			var argIndex = parameterStartIndex;
			while (argIndex < args.Length) {
				var foundMatch = false;
				// The first unused parameter in listed order that matches wins, so a positional
				// parameter listed before the keyword ones would take any arg.
				foreach (var parameter in OperationParameters) {
					if (!setProperties.Contains(parameter) && TryParameter(parameter, callInstance, args, ref argIndex)) {
						setProperties.Add(parameter);
						foundMatch = true;
						break;
					}
				}
				if (!foundMatch) {
					var invalidArg = args[argIndex];
					throw new CommandLineArgumentException (
						string.Format ("Unknown argument value: \"{0}\"", invalidArg)
					);
				}
			}
			// Only mandatory parameters that never matched are reported, joined by commas.
			var unsetProperties = OperationParameters.Where(p => !p.IsOptional && !setProperties.Contains(p)).Select(p => p.ArgumentName).ToArray();
			if (unsetProperties.Length > 0) {
				var missingArgs = new StringBuilder("Missing mandatory arguments: ");
				for (var i = 0; i < unsetProperties.Length; i++) {
					missingArgs.Append(unsetProperties[i]);
					if (i < unsetProperties.Length - 1) {
						missingArgs.Append(", ");
					}
				}
				throw new CommandLineArgumentException (
						missingArgs.ToString()
				);
			}
		}

		private void CheckParametersInSequence(string[] args, int parameterStartIndex, IOperationCall callInstance)
		{
			int argIndex = parameterStartIndex;
			for (int i = 0; i < OperationParameters.Length; i++) {
				var parameter = OperationParameters[i];
				// An optional parameter that fails to match is skipped without consuming anything,
				// and the same arg is offered to the next parameter.
				if (args.Length > argIndex) {
					var success = TryParameter(parameter, callInstance, args, ref argIndex);
					if (!success && !parameter.IsOptional) {
						var invalidArg = args[argIndex];
						throw new CommandLineArgumentException (
							string.Format ("Invalid value for {0} argument: \"{1}\"", parameter.ArgumentName, invalidArg)
						);
					}
				} else {
					if (!parameter.IsOptional) {
						string message;
						// A default operation has no name to show, hence the shorter message.
						if (Operation.RequiredArguments == 0) {
							message = string.Format (
								"Missing {0} argument.", parameter.ArgumentName
							);
						} else {
							message = string.Format (
								"Missing {0} argument for operation \"{1}\".", parameter.ArgumentName, Operation.ArgumentName
							);
						}
						throw new CommandLineArgumentException (
							message
						);
					}
				}
			}
			// Args remain after every parameter had its turn; the message lists all args,
			// including the selector.
			if (args.Length > argIndex) {
				StringBuilder argList = new StringBuilder("Too many arguments: ");
				for (int i = 0; i < args.Length; i++) { 
					argList.Append("\"");
					argList.Append(args[i]);
					argList.Append("\"");
					if (i < args.Length - 1) {
						argList.Append(" ");
					}
				}
				throw new CommandLineArgumentException (
					argList.ToString()
				);
			}
		}
		
		/// <summary>
		/// Shared by both modes: on a match it runs the setter and advances the index by the number
		/// of args consumed, for example 2 for a keyword-value pair.
		/// </summary>
		private static bool TryParameter(PropertySetArgumentType parameter, IOperationCall callInstance, string[] args, ref int argIndex)
		{
			if (parameter.Matches(args, argIndex)) {
				parameter.SetProperty(callInstance, args, argIndex);
				// A step of zero would leave the index unmoved and loop forever in the unordered
				// mode.
				if (parameter.RequiredArguments < 1)
					throw new ArgumentException("Parameter arguments with RequiredArguments < 1 are not supported.");
				argIndex += parameter.RequiredArguments;
				return true;
			}
			return false;
		}
		
	}
}

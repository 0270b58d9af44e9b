/*
 * Picks the one operation whose call type matches the args and returns its new call instance, or
 * null when none match; a second match makes it throw.
 */
using System;

namespace ValreRex.Toolbox.DevTools.ArgumentHandling
{
	public class CommandLineDefinition : ICommandLineDefinition
	{
		private readonly OperationCallType[] _operations;

		public CommandLineDefinition(OperationCallType[] operations)
		{
			_operations = operations;
		}

		private OperationCallType[] Operations
		{
			get {
				return this._operations;
			}
		}

		public IOperationCall GetMatchingCallInstance(string[] args)
		{
			IOperationCall matchingCallInstance = null;
			// Every operation is tested even after a match, so ambiguity is always detected.
			foreach (var operation in this.Operations) {
				bool success;
				IOperationCall callInstance;
				try {
					success = operation.CreateCallInstanceIfOperationMatches(args, out callInstance);
				} catch(Exception exc) {
					// An exception raised before any match passes through unchanged; after a match
					// it is reported as ambiguity, wrapping the original.
					if (matchingCallInstance == null) {
						throw;
					} else {
						throw new InvalidOperationException("Ambiguously defined operation.", exc);
					}
				}
				if (success) {
					if (matchingCallInstance == null) {
						matchingCallInstance = callInstance;
					} else {
						throw new InvalidOperationException("Ambiguously defined operation.");
					}
				}
			}
			return matchingCallInstance;
		}
	}
}

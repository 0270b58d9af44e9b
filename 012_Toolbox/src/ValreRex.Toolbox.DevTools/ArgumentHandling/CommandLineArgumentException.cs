using System;

namespace ValreRex.Toolbox.DevTools.ArgumentHandling
{
	/// <summary>
	/// Thrown when the command line arguments do not fit the command line definition.
	/// </summary>
	public class CommandLineArgumentException : Exception
	{
		public CommandLineArgumentException(string message)
			: base(message)
		{}
	}
}

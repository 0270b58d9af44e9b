/*
 * Contract for resolving command-line args into one operation call.
 */
namespace ValreRex.Toolbox.DevTools.ArgumentHandling
{
	public interface ICommandLineDefinition
	{
		IOperationCall GetMatchingCallInstance(string[] args);
	}
}

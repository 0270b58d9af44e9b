namespace ValreRex.Toolbox.DevTools.ArgumentHandling
{
	/// <summary>
	/// An operation call created from the matched command line arguments.
	/// </summary>
	public interface IOperationCall
	{
		/// <summary>
		/// Executes the operation call.
		/// </summary>
		/// <param name="errorCode">Error code to be output.</param>
		void Execute(out int errorCode);
	}
}

/*
 * Base for parameter descriptors that write a matched arg into the call instance and may be marked
 * optional for missing-argument checks.
 */
namespace ValreRex.Toolbox.DevTools.ArgumentHandling
{
	public abstract class PropertySetArgumentType : ArgumentType
	{
		private readonly bool _isOptional;

		public PropertySetArgumentType(string argumentName, bool isOptional)
			: base(argumentName)
		{
			this._isOptional = isOptional;
		}
		
		public bool IsOptional
		{
			get {
				return this._isOptional;
			}
		}
		
		public abstract void SetProperty(IOperationCall instanceWithProperty, string[] args, int matchedArgIndex);
	}
}

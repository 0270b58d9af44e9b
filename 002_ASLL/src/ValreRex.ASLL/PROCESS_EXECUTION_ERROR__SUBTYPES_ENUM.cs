/*
 * Enum with one member; any other XML text for this type fails to deserialize.
 */
namespace ValreRex.ASLL
{
	using System.Xml.Serialization;
	using Toolbox;
	
	public enum PROCESS_EXECUTION_ERROR__SUBTYPES_ENUM
	{
		PROCESS_EXECUTION_ERROR,
	}
}

/*
 * Enum with two values whose XmlEnum attributes fix the exact XML text expected on input.
 */
namespace ValreRex.ASLL
{
	using System.Xml.Serialization;
	using Toolbox;
	
	public enum RAM_BLOCK_STATUS_CONTROL_ENUM__SIMPLE
	{
		[XmlEnum("API")]
		API,
		
		[XmlEnum("NV_RAM_MANAGER")]
		NV_RAM_MANAGER,
	}
}

/*
 * Enum with one member, which is also its default value and is serialized under its own name.
 */
namespace ValreRex.ASLL
{
	using System.Xml.Serialization;
	using Toolbox;
	
	public enum P_PORT_PROTOTYPE__SUBTYPES_ENUM
	{
		P_PORT_PROTOTYPE,
	}
}

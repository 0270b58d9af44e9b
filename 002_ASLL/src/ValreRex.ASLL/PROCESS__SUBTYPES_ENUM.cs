/*
 * Enum with one member, whose name is also its serialized XML text.
 */
namespace ValreRex.ASLL
{
	using System.Xml.Serialization;
	using Toolbox;
	
	public enum PROCESS__SUBTYPES_ENUM
	{
		PROCESS,
	}
}

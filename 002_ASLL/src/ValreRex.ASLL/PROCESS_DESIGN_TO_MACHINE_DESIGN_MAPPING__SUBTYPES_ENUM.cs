/*
 * Enum with one member; default(T) and any zero value both give this member.
 */
namespace ValreRex.ASLL
{
	using System.Xml.Serialization;
	using Toolbox;
	
	public enum PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING__SUBTYPES_ENUM
	{
		PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING,
	}
}

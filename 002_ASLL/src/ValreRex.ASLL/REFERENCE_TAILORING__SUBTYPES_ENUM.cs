/*
 * Enum with one member; XmlSerializer writes and reads it under this member name.
 */
namespace ValreRex.ASLL
{
	using System.Xml.Serialization;
	using Toolbox;
	
	public enum REFERENCE_TAILORING__SUBTYPES_ENUM
	{
		REFERENCE_TAILORING,
	}
}

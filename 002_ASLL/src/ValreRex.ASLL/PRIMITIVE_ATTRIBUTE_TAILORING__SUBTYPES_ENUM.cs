/*
 * Enum with one member, which is also its default zero value; XmlSerializer writes it under the
 * member name.
 */
namespace ValreRex.ASLL
{
	using System.Xml.Serialization;
	using Toolbox;
	
	public enum PRIMITIVE_ATTRIBUTE_TAILORING__SUBTYPES_ENUM
	{
		PRIMITIVE_ATTRIBUTE_TAILORING,
	}
}

/*
 * Enum with one member, serialized by its member name because it has no XmlEnum attribute.
 */
namespace ValreRex.ASLL
{
	using System.Xml.Serialization;
	using Toolbox;
	
	public enum PROCESS_DESIGN__SUBTYPES_ENUM
	{
		PROCESS_DESIGN,
	}
}

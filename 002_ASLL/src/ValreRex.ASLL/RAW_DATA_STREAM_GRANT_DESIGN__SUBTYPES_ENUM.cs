/*
 * Enum with one member, serialized by name since no XmlEnum attribute overrides it.
 */
namespace ValreRex.ASLL
{
	using System.Xml.Serialization;
	using Toolbox;
	
	public enum RAW_DATA_STREAM_GRANT_DESIGN__SUBTYPES_ENUM
	{
		RAW_DATA_STREAM_GRANT_DESIGN,
	}
}

/*
 * Enum whose XmlEnum attributes pin each value's XML text, so renaming members keeps stored XML
 * the same.
 */
namespace ValreRex.ASLL
{
	using System.Xml.Serialization;
	using Toolbox;
	
	public enum PROCESSING_KIND_ENUM__SIMPLE
	{
		[XmlEnum("FILTERED")]
		FILTERED,
		
		[XmlEnum("NONE")]
		NONE,
		
		[XmlEnum("RAW")]
		RAW,
	}
}

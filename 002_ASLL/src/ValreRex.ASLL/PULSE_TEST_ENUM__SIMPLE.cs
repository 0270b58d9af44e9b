/*
 * Enum with two values whose XML text is pinned by XmlEnum, independent of any later member
 * renames.
 */
namespace ValreRex.ASLL
{
	using System.Xml.Serialization;
	using Toolbox;
	
	public enum PULSE_TEST_ENUM__SIMPLE
	{
		[XmlEnum("DISABLE")]
		DISABLE,
		
		[XmlEnum("ENABLE")]
		ENABLE,
	}
}

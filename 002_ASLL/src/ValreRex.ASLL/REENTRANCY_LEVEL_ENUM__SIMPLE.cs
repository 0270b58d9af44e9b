/*
 * Enum with three values whose XML text is pinned by XmlEnum; unknown text makes XmlSerializer
 * throw while deserializing, and the zero default is MULTICORE_REENTRANT.
 */
namespace ValreRex.ASLL
{
	using System.Xml.Serialization;
	using Toolbox;
	
	public enum REENTRANCY_LEVEL_ENUM__SIMPLE
	{
		[XmlEnum("MULTICORE_REENTRANT")]
		MULTICORE_REENTRANT,
		
		[XmlEnum("NON_REENTRANT")]
		NON_REENTRANT,
		
		[XmlEnum("SINGLE_CORE_REENTRANT")]
		SINGLE_CORE_REENTRANT,
	}
}

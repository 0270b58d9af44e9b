/*
 * Enum with three values whose XML text is fixed by XmlEnum; other text fails to deserialize.
 */
namespace ValreRex.ASLL
{
	using System.Xml.Serialization;
	using Toolbox;
	
	public enum PROGRAMMINGLANGUAGE_ENUM__SIMPLE
	{
		[XmlEnum("C")]
		C,
		
		[XmlEnum("CPP")]
		CPP,
		
		[XmlEnum("JAVA")]
		JAVA,
	}
}

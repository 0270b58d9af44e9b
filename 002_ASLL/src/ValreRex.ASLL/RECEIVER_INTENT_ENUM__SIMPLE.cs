/*
 * Enum with two values whose XML text XmlEnum pins; text matching is case-sensitive during
 * deserialization.
 */
namespace ValreRex.ASLL
{
	using System.Xml.Serialization;
	using Toolbox;
	
	public enum RECEIVER_INTENT_ENUM__SIMPLE
	{
		[XmlEnum("WILL_RECEIVE")]
		WILL_RECEIVE,
		
		[XmlEnum("WONT_RECEIVE")]
		WONT_RECEIVE,
	}
}

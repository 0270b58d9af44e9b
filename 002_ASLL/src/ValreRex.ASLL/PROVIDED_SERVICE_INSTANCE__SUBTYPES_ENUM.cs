/*
 * Enum with one member; with no XmlEnum attribute, its name is what XmlSerializer reads and
 * writes.
 */
namespace ValreRex.ASLL
{
	using System.Xml.Serialization;
	using Toolbox;
	
	public enum PROVIDED_SERVICE_INSTANCE__SUBTYPES_ENUM
	{
		PROVIDED_SERVICE_INSTANCE,
	}
}

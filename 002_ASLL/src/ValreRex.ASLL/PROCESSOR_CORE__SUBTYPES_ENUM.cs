/*
 * Enum with one member and no XmlEnum attribute, so renaming it changes the serialized XML text.
 */
namespace ValreRex.ASLL
{
	using System.Xml.Serialization;
	using Toolbox;
	
	public enum PROCESSOR_CORE__SUBTYPES_ENUM
	{
		PROCESSOR_CORE,
	}
}

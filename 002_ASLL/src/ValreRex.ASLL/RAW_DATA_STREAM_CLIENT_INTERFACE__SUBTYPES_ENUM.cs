/*
 * Enum with one member; XmlSerializer uses the member name as its XML text.
 */
namespace ValreRex.ASLL
{
	using System.Xml.Serialization;
	using Toolbox;
	
	public enum RAW_DATA_STREAM_CLIENT_INTERFACE__SUBTYPES_ENUM
	{
		RAW_DATA_STREAM_CLIENT_INTERFACE,
	}
}

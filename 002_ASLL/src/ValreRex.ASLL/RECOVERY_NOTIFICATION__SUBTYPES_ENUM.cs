namespace ValreRex.ASLL
{
	using System.Xml.Serialization;
	using Toolbox;
	
	public enum RECOVERY_NOTIFICATION__SUBTYPES_ENUM
	{
		RECOVERY_NOTIFICATION,
	}
}

/*
 * Stores one allowed-keyslot-usage STRING in a protected field, read and written directly through
 * a property.
 */
namespace ValreRex.ASLL
{
	public partial class CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE : ARObjectBase
	{
		protected STRING m_ALLOWED_KEYSLOT_USAGE;
		public STRING ALLOWED_KEYSLOT_USAGE
		{
			get { return m_ALLOWED_KEYSLOT_USAGE; }
			set { m_ALLOWED_KEYSLOT_USAGE = value; }
		}
	}
}

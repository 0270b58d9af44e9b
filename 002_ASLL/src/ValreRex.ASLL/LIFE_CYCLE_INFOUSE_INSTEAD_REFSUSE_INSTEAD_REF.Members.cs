/*
 * Holds the DEST enum value, which the reader requires, and the element's text content in Value.
 */
using System.Security.Cryptography;

namespace ValreRex.ASLL {
public partial class LIFE_CYCLE_INFOUSE_INSTEAD_REFSUSE_INSTEAD_REF : ARRefBase
{
	protected REFERRABLE__SUBTYPES_ENUM m_DEST;
	protected string m_Value;
	public REFERRABLE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
	public string Value { get { return m_Value; } set { m_Value = value; } }
};
}

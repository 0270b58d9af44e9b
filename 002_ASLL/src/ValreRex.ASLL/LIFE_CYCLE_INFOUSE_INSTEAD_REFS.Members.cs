/*
 * Holds the list of USE-INSTEAD-REF child entries; the reader creates it only when a first child
 * is found, so it stays null when none were parsed.
 */
using System.Collections.Generic;
using System.Security.Cryptography;

namespace ValreRex.ASLL {
public partial class LIFE_CYCLE_INFOUSE_INSTEAD_REFS
{
	protected List<LIFE_CYCLE_INFOUSE_INSTEAD_REFSUSE_INSTEAD_REF> m_USE_INSTEAD_REF;
	public List<LIFE_CYCLE_INFOUSE_INSTEAD_REFSUSE_INSTEAD_REF> USE_INSTEAD_REF { get { return m_USE_INSTEAD_REF; } set { m_USE_INSTEAD_REF = value; } }
};
}

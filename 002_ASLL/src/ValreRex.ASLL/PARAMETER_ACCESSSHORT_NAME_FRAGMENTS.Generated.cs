/*
 * Writes and reads an element that wraps a list of SHORT_NAME_FRAGMENT children, working directly
 * on a UTF-16 character buffer through an unsafe cursor. ToXml writes the start tag, each non-null
 * child and the end tag. FromXml wraps a string in a scanner and hands it to FromXmlWithParent,
 * which keeps reading children while the next element matches and stops at the first one that does
 * not. The parser and each child parser share the scanner's cursor (nIndex) and tag stack
 * (nTagCount, pArrayTag): a name is pushed before the children are read and popped afterwards.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PARAMETER_ACCESSSHORT_NAME_FRAGMENTS_Generated;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
	public partial class PARAMETER_ACCESSSHORT_NAME_FRAGMENTS {
		/// <summary>
		/// Stays null until the first child is parsed or a caller assigns a list; with no children,
		/// ToXml writes only the start and end tags.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		/// <summary>
		/// Getter / Setter for SHORT-NAME-FRAGMENT<br />
		/// 
		/// <remarks>
		/// <b>Include X Times</b>
		/// </remarks>
		/// </summary>
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
			get {
				return m_SHORT_NAME_FRAGMENT;
			}
			set {
				m_SHORT_NAME_FRAGMENT = value;
			}
		}
		/// <summary>
		/// Unlike ToXmlWithParent, this adds a CR LF after the end tag.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			ThrowHelper.ThrowIfNotGlobalLockHeld();
			ToXmlWithParent(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void ToXmlWithParent(XmlStreamWriter sbXml, string sTag) {
			// Reserves room for the opening line only, e.g. a 20-character tag reserves 25.
			int nLen1 = 5 + sTag.Length;
			sbXml.AppendCapacity((uint) nLen1);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null) {
				foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT) {
					// Null entries are skipped, so a list of a, null, b writes two children.
					if (item != null) {
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		public static PARAMETER_ACCESSSHORT_NAME_FRAGMENTS FromXml(string sXml) {
			ThrowHelper.ThrowIfNotGlobalLockHeld();
			using (XmlScan s = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false)) {
				bool bScanEndTag;
				// bScanEndTag is not used at this top level.
				return FromXmlWithParent(s, out bScanEndTag);
			}
		}
		internal unsafe static PARAMETER_ACCESSSHORT_NAME_FRAGMENTS FromXmlWithParent(XmlScan s, out bool bScanEndTag) {
			PARAMETER_ACCESSSHORT_NAME_FRAGMENTS pARAMETER_ACCESSSHORT_NAME_FRAGMENTS = new PARAMETER_ACCESSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// Each read takes the UTF-16 unit at nIndex. A '>' here means the start tag is open
			// and may have children. Otherwise ScanEndTagNoAttributes decides, and false means
			// there is no content to read, so the list stays null.
			if (*(ushort*)(s.pBufferByte + s.nIndex * 2) == '>') {
				s.nIndex++;
			} else {
				bScanEndTag = s.ScanEndTagNoAttributes();
			}
			bool bScanEndTagLocal;
			if (bScanEndTag) {
				s.nTagCount++;
				s.pArrayTag[s.nTagCount] = "SHORT-NAME-FRAGMENT";
				while (true) {
					s.SkipSpaceOrComment();
					s.AppendIndexReset(21);
					// A cheap check on the first two characters comes first. The rest of the name
					// is XORed against constants in 64-, 32- and 16-bit reads and ORed together,
					// so any differing unit gives a nonzero result. CompareCloseTag(20) must also
					// accept the position after it. The first element that fails ends the list.
					if (*(ushort*)(s.pBufferByte + s.nIndex * 2) != '<' || *(ushort*)(s.pBufferByte + (s.nIndex + 1) * 2) != 'S' || ((*(ulong*)(s.pBufferByte + (s.nIndex + 1) * 2) ^ 0x0052004F00480053L) | (*(ulong*)(s.pBufferByte + (s.nIndex + 5) * 2) ^ 0x0041004E002D0054L) | (*(ulong*)(s.pBufferByte + (s.nIndex + 9) * 2) ^ 0x0046002D0045004DL) | (*(ulong*)(s.pBufferByte + (s.nIndex + 13) * 2) ^ 0x004D004700410052L) | (*(uint*)(s.pBufferByte + (s.nIndex + 17) * 2) ^ 0x004E0045u) | (uint) (*(ushort*)(s.pBufferByte + (s.nIndex + 19) * 2) ^ 'T')) != 0L || !s.CompareCloseTag(20)) {
						break;
					}
					s.nIndex += 20;
					if (pARAMETER_ACCESSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null) {
						pARAMETER_ACCESSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					// The child parser consumes the child's attributes and content, and
					// bScanEndTagLocal reports whether a closing tag still follows.
					pARAMETER_ACCESSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlWithParent(s, out bScanEndTagLocal));
					if (bScanEndTagLocal) {
						s.AppendIndexReset(22);
						// The closing tag must match the constants exactly, or ErrorEndTag is
						// raised. After skipping it, only '>' is accepted; anything else goes to
						// ErrorAttribute.
						if (((ulong) (*(uint*)(s.pBufferByte + s.nIndex * 2) ^ 0x002F003Cu) | (*(ulong*)(s.pBufferByte + (s.nIndex + 2) * 2) ^ 0x0052004F00480053L) | (*(ulong*)(s.pBufferByte + (s.nIndex + 6) * 2) ^ 0x0041004E002D0054L) | (*(ulong*)(s.pBufferByte + (s.nIndex + 10) * 2) ^ 0x0046002D0045004DL) | (*(ulong*)(s.pBufferByte + (s.nIndex + 14) * 2) ^ 0x004D004700410052L) | (*(uint*)(s.pBufferByte + (s.nIndex + 18) * 2) ^ 0x004E0045u) | (uint) (*(ushort*)(s.pBufferByte + (s.nIndex + 20) * 2) ^ 'T')) != 0L) {
							s.ErrorEndTag("SHORT-NAME-FRAGMENT");
						}
						s.nIndex += 21;
						if (*(ushort*)(s.pBufferByte + s.nIndex * 2) == '>') {
							s.nIndex++;
						} else {
							s.ErrorAttribute();
						}
					}
				}
				if (pARAMETER_ACCESSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null) {
					// Drops spare capacity once no more children can be added.
					pARAMETER_ACCESSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.nTagCount--;
				s.SkipSpaceOrComment();
			} else {
				s.SkipSpaceOrComment();
			}
			return pARAMETER_ACCESSSHORT_NAME_FRAGMENTS;
		}
		public PARAMETER_ACCESSSHORT_NAME_FRAGMENTS() {
		}
	}
}

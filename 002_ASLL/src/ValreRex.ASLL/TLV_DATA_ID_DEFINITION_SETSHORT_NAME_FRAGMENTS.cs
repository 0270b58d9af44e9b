/*
 * Converts a container holding a list of SHORT_NAME_FRAGMENT items to and from XML text. ToXml
 * writes the container tag and passes each non-null item to that item's own writer. FromXml wraps
 * a string in a scanner. FromXmlHelper then reads the child elements straight from the scanner's
 * UTF-16 buffer. It hands each child's body to SHORT_NAME_FRAGMENT.FromXmlHelper and consumes the
 * matching end tag itself.
 */
using Reader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TLV_DATA_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
	using System;
	using System.Collections.Generic;
	using ValreRex.Xml.Helper;

	public partial class TLV_DATA_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS{
		/// <summary>
		/// Stays null until the first child is parsed, so an element with no children reads back
		/// with a null list; the writer treats null and empty alike.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
			get { return m_SHORT_NAME_FRAGMENT; }
			set {	m_SHORT_NAME_FRAGMENT = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, String sTag) {
			DEBUG.ASSERTION();
			ToXmlHelper(sbXml, sTag);
			sbXml.Append('\r','\n');
		}

		internal void ToXmlHelper(XmlStreamWriter sbXml, String sTag) {
			// Reserves buffer space for the opening tag line before the appends below; for a
			// 20-character tag this is 25 units.
			UInt32 nStartIdxLength1 = (UInt32) (5 + sTag.Length);
			sbXml.EnsureCapacity(nStartIdxLength1);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');
			if (m_SHORT_NAME_FRAGMENT != null) {
				foreach (SHORT_NAME_FRAGMENT obj2 in m_SHORT_NAME_FRAGMENT) {
					// Null entries are skipped, so they do not survive a round trip; the object
					// cast makes this a plain reference test.
					if ((object) obj2 != null) {
						obj2.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static TLV_DATA_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS FromXml(String sXml) {
			DEBUG.ASSERTION();
			using (Reader reader = new Reader(sXml, "SHORT-NAME-FRAGMENTS", false)) {
				// The end-tag flag of the outer element is discarded here.
				return FromXmlHelper(reader, out Boolean flag1);
			}
		}

		internal static unsafe TLV_DATA_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS FromXmlHelper(Reader s, out Boolean bScanEndTag) {
			TLV_DATA_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS obj1 = new TLV_DATA_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// The scanner buffer holds 2-byte units, so each index is multiplied by 2. A start tag
			// already closed by '>' is stepped over; otherwise the helper decides whether a body
			// follows, and when it returns false no children are read.
			if (*(UInt16*) ((byte*) s.m_pcBuffer + s.m_nIdx * 2) == (ushort) '>') {
				s.m_nIdx += 1;
			}
			else {
				bScanEndTag = s.BackwardCompatibilitySkipToTagEnd();
			}
			if (bScanEndTag) {
				s.m_nStackDepth += 1;
				// Records the expected child tag for the new depth; the depth is restored after
				// the loop, so each child parse runs one level deeper.
				s.m_aReferenceToStackdepthRootTag[s.m_nStackDepth] = "SHORT-NAME-FRAGMENT";
				while (true) {
					s.SkipWhiteSpace();
					s.EnsureCapacity(21);
					// Matches '<' plus 19 more units by subtracting packed constants from wide
					// reads and OR-ing the differences, so any mismatch leaves a nonzero result.
					// The cheap second-character test short-circuits first. EnsureCapacity(21)
					// makes those 20 units and the one after them readable, and any other content
					// ends the loop.
					if ((*(UInt16*) ((byte*) s.m_pcBuffer + s.m_nIdx * 2) == (ushort) '<') && (*(UInt16*) ((byte*) s.m_pcBuffer + (s.m_nIdx + 1) * 2) == (ushort) 'S') && ((((*(Int64*) ((byte*) s.m_pcBuffer + (s.m_nIdx + 1) * 2) - 23081287397408851L) | (*(Int64*) ((byte*) s.m_pcBuffer + (s.m_nIdx + 5) * 2) - 18296208496590932L) | (*(Int64*) ((byte*) s.m_pcBuffer + (s.m_nIdx + 9) * 2) - 19703441647796301L) | (*(Int64*) ((byte*) s.m_pcBuffer + (s.m_nIdx + 13) * 2) - 21673878153658450L) | (*(UInt32*) ((byte*) s.m_pcBuffer + (s.m_nIdx + 17) * 2) - 5111877L) | (*(UInt16*) ((byte*) s.m_pcBuffer + (s.m_nIdx + 19) * 2) - 84)) == 0L) && s.ScanTagStart(20))) {
						s.m_nIdx += 20;
						if (obj1.m_SHORT_NAME_FRAGMENT == null) {
							obj1.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}
						obj1.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlHelper(s, out Boolean flag2));
						// When the child reports that its end tag is still pending, 21 units are
						// compared the same way and the cursor moves past them, then past '>' or
						// on to the tag's end; a mismatch raises an error naming the child tag.
						if (flag2) {
							s.EnsureCapacity(22);
							if (((*(UInt32*) ((byte*) s.m_pcBuffer + s.m_nIdx * 2) - 3080252L) | (*(Int64*) ((byte*) s.m_pcBuffer + (s.m_nIdx + 2) * 2) - 23081287397408851L) | (*(Int64*) ((byte*) s.m_pcBuffer + (s.m_nIdx + 6) * 2) - 18296208496590932L) | (*(Int64*) ((byte*) s.m_pcBuffer + (s.m_nIdx + 10) * 2) - 19703441647796301L) | (*(Int64*) ((byte*) s.m_pcBuffer + (s.m_nIdx + 14) * 2) - 21673878153658450L) | (*(UInt32*) ((byte*) s.m_pcBuffer + (s.m_nIdx + 18) * 2) - 5111877L) | (*(UInt16*) ((byte*) s.m_pcBuffer + (s.m_nIdx + 20) * 2) - 84)) != 0L) {
								s.ThrowException("SHORT-NAME-FRAGMENT");
							}
							s.m_nIdx += 21;
							if (*(UInt16*) ((byte*) s.m_pcBuffer + s.m_nIdx * 2) == (ushort) '>') {
								s.m_nIdx += 1;
							}
							else {
								s.SkipToTagEnd();
							}
						}
					}
					else {
						break;
					}
				}
				if (obj1.m_SHORT_NAME_FRAGMENT != null) {
					// Releases spare list capacity once every child has been read.
					obj1.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.m_nStackDepth -= 1;
				s.SkipWhiteSpace();
			}
			else {
				s.SkipWhiteSpace();
			}
			return obj1;
		}
	}

}

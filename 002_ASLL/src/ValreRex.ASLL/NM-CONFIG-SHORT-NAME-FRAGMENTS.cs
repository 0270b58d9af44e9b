/*
 * Reads and writes a wrapper element whose content is a list of SHORT-NAME-FRAGMENT children.
 * InternalToXml writes the start tag, each non-null list entry, then the end tag. InternalFromXml
 * skips the wrapper's attributes and then repeatedly matches <SHORT-NAME-FRAGMENT at the scanner
 * position. It hands each match to SHORT_NAME_FRAGMENT.InternalFromXml, consumes that child's
 * closing tag, and stops at the first content that does not match.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NM_CONFIG_SHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Linq;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
	public partial class NM_CONFIGSHORT_NAME_FRAGMENTS {
		/// <summary>
		/// Stays null until the first fragment is read, so a wrapper with no fragments reads back
		/// as a null list, not an empty one.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
			get {
				return m_SHORT_NAME_FRAGMENT;
			}
			set {
				m_SHORT_NAME_FRAGMENT = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			InternalToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void InternalToXml(XmlStreamWriter sbXml, string sTag) {
			// Reserves room only for the start tag and its brackets.
			int iMinLength = 5 + sTag.Length;
			sbXml.Increase((uint) iMinLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null) {
				foreach (var pSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT) { 
					// Null entries are dropped rather than written, so a list read back can be
					// shorter than the one written.
					if (pSHORT_NAME_FRAGMENT != null) {
						pSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendEndTag(sTag); 
		}

		public static NM_CONFIGSHORT_NAME_FRAGMENTS FromXml(string sXml) {
			bool bScanEndTag;
			using (XmlScanner xh = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
				return InternalFromXml(xh, out bScanEndTag);
			}
		}

		internal unsafe static NM_CONFIGSHORT_NAME_FRAGMENTS InternalFromXml(XmlScanner xh, out bool bScanEndTag) {
			NM_CONFIGSHORT_NAME_FRAGMENTS tmp = new NM_CONFIGSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (*(ushort*) (xh.inPtr + xh.uiCurrent * 2) == 62 /*'>'*/) { // ">" 
				xh.uiCurrent += 1;
			} else {
				// The wrapper's attributes are not stored. A false result skips the child loop and
				// returns an object whose list is null.
				bScanEndTag = xh.SkipAttributesIsEndTag();
			}
			if (bScanEndTag) {
				xh.uiRecursiveElement++;
				// Set once for the whole loop, since every child has the same name.
				xh.stackElements[xh.uiRecursiveElement] = "SHORT-NAME-FRAGMENT";
				while (true) {
					xh.VerifyIndex();
					xh.VerifyAvailable(21);
					// The loop ends on a wrong first character, a wrong leading S, any nonzero
					// ORed word difference, or fewer than 20 characters available.
					if (*(ushort*) (xh.inPtr + xh.uiCurrent * 2) != 60 /*'<'*/ || 
						*(ushort*) (xh.inPtr + xh.uiCurrent * 2 + 2) != 83 /*'S'*/||
						(*(long*) (xh.inPtr + xh.uiCurrent * 2 + 2) - 23081287397408851 
						 | *(long*) (xh.inPtr + xh.uiCurrent * 2 + 10) - 18296208496590932 
						 | *(long*) (xh.inPtr + xh.uiCurrent * 2 + 18) - 19703441647796301 
						 | *(long*) (xh.inPtr + xh.uiCurrent * 2 + 26) - 21673878153658450 
						 |  *(int*) (xh.inPtr + xh.uiCurrent * 2 + 34) - 5111877 
						 | *(short*) (xh.inPtr + xh.uiCurrent * 2 + 38) - 84) != 0 || !xh.IsAvailable(20)) {
						break;
					}
					// 20 is the length of <SHORT-NAME-FRAGMENT without >.
					xh.uiCurrent += 20;
					if (tmp.m_SHORT_NAME_FRAGMENT == null) {
						tmp.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool bScanEndElement;
					tmp.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.InternalFromXml(xh, out bScanEndElement));
					// This follows the same closing-tag steps as the single-child reader. It skips
					// the 21 characters of </SHORT-NAME-FRAGMENT and then requires >.
					if (bScanEndElement) {
						xh.VerifyAvailable(22);
						if ((*(int  *) (xh.inPtr + xh.uiCurrent * 2) - 3080252 /*'</'*/
						| *(long*) (xh.inPtr + xh.uiCurrent * 2 + 4) - 23081287397408851 
						| *(long*) (xh.inPtr + xh.uiCurrent * 2 + 12) - 18296208496590932 
						| *(long*) (xh.inPtr + xh.uiCurrent * 2 + 20) - 19703441647796301 
						| *(long*) (xh.inPtr + xh.uiCurrent * 2 + 28) - 21673878153658450 
						|  *(int*) (xh.inPtr + xh.uiCurrent * 2 + 36) - 5111877 
						 | *(short*) (xh.inPtr + xh.uiCurrent * 2 + 40) - 84) != 0) {
							xh.VerifyEndElement("SHORT-NAME-FRAGMENT");
						}
						xh.uiCurrent += 21; /*'</SHORT-NAME-FRAGMENT'*/
						if (*(ushort*) (xh.inPtr + xh.uiCurrent * 2) == 62 /*'>'*/) { // ">" 
							xh.uiCurrent += 1;
						} else {
							xh.GenerateElementExpected();
						}
					}
				}
				if (tmp.m_SHORT_NAME_FRAGMENT != null) {
					// Drops unused list capacity now that no more entries will be added.
					tmp.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				xh.uiRecursiveElement--;
				xh.VerifyIndex();
			} else {
				xh.VerifyIndex();
			}
			return tmp;
		}
	}
}

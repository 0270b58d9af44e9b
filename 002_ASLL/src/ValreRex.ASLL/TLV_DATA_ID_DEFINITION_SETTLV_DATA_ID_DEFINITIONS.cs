/*
 * Reads and writes a container element whose children are TLV_DATA_ID_DEFINITION items, following
 * the same pattern as the other generated list wrappers. Writing emits the container tag, then
 * each non-null item through its own ToXml, then the end tag. Reading scans the shared UTF-16
 * buffer in place. The child parser consumes each child's body, and this code checks and skips
 * that child's closing tag, so the two must agree through the returned flag.
 */
using Reader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TLV_DATA_ID_DEFINITION_SETTLV_DATA_ID_DEFINITIONS;
namespace ValreRex.ASLL
{
	using System;
	using System.Collections.Generic;
	using ValreRex.Xml.Helper;

	public partial class TLV_DATA_ID_DEFINITION_SETTLV_DATA_ID_DEFINITIONS{
		/// <summary>
		/// Created lazily on the first parsed child; a container read with no children keeps it
		/// null.
		/// </summary>
		protected List<TLV_DATA_ID_DEFINITION> m_TLV_DATA_ID_DEFINITION;

		public List<TLV_DATA_ID_DEFINITION> TLV_DATA_ID_DEFINITION {
			get { return m_TLV_DATA_ID_DEFINITION; }
			set {	m_TLV_DATA_ID_DEFINITION = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, String sTag) {
			DEBUG.ASSERTION();
			ToXmlHelper(sbXml, sTag);
			sbXml.Append('\r','\n');
		}

		internal void ToXmlHelper(XmlStreamWriter sbXml, String sTag) {
			// Space for '<', the tag, '>' and the line break is reserved up front; a 23-character
			// tag reserves 28 units.
			UInt32 nStartIdxLength1 = (UInt32) (5 + sTag.Length);
			sbXml.EnsureCapacity(nStartIdxLength1);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');
			if (m_TLV_DATA_ID_DEFINITION != null) {
				foreach (TLV_DATA_ID_DEFINITION obj2 in m_TLV_DATA_ID_DEFINITION) {
					// Null items are left out of the output rather than written as empty elements.
					if ((object) obj2 != null) {
						obj2.ToXml(sbXml, "TLV-DATA-ID-DEFINITION", "TLV-DATA-ID-DEFINITION");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static TLV_DATA_ID_DEFINITION_SETTLV_DATA_ID_DEFINITIONS FromXml(String sXml) {
			DEBUG.ASSERTION();
			using (Reader reader = new Reader(sXml, "TLV-DATA-ID-DEFINITIONS", false)) {
				// Only the returned object matters to callers; whether an end tag followed is
				// ignored.
				return FromXmlHelper(reader, out Boolean flag1);
			}
		}

		internal static unsafe TLV_DATA_ID_DEFINITION_SETTLV_DATA_ID_DEFINITIONS FromXmlHelper(Reader s, out Boolean bScanEndTag) {
			TLV_DATA_ID_DEFINITION_SETTLV_DATA_ID_DEFINITIONS obj1 = new TLV_DATA_ID_DEFINITION_SETTLV_DATA_ID_DEFINITIONS();
			bScanEndTag = true;
			// Units are 2 bytes wide, hence the index times 2. If the start tag is not closed
			// right here, the helper's result decides whether children are parsed at all.
			if (*(UInt16*) ((byte*) s.m_pcBuffer + s.m_nIdx * 2) == (ushort) '>') {
				s.m_nIdx += 1;
			}
			else {
				bScanEndTag = s.BackwardCompatibilitySkipToTagEnd();
			}
			if (bScanEndTag) {
				s.m_nStackDepth += 1;
				// The child tag name is stored for the depth just entered, and the depth is
				// decremented again after the last child.
				s.m_aReferenceToStackdepthRootTag[s.m_nStackDepth] = "TLV-DATA-ID-DEFINITION";
				while (true) {
					s.SkipWhiteSpace();
					s.EnsureCapacity(24);
					// EnsureCapacity(24) guarantees 23 units for the start-tag match plus one
					// more. '<' and the first letter are tested singly. Units 1 to 22 are then
					// compared in five 64-bit reads and one 32-bit read against packed constants,
					// with the differences OR-ed so the result is zero only on a full match. Any
					// other content stops the loop.
					if ((*(UInt16*) ((byte*) s.m_pcBuffer + s.m_nIdx * 2) == (ushort) '<') && (*(UInt16*) ((byte*) s.m_pcBuffer + (s.m_nIdx + 1) * 2) == (ushort) 'T') && ((((*(Int64*) ((byte*) s.m_pcBuffer + (s.m_nIdx + 1) * 2) - 12666743324147796L) | (*(Int64*) ((byte*) s.m_pcBuffer + (s.m_nIdx + 5) * 2) - 18296234267705412L) | (*(Int64*) ((byte*) s.m_pcBuffer + (s.m_nIdx + 9) * 2) - 12666666014539821L) | (*(Int64*) ((byte*) s.m_pcBuffer + (s.m_nIdx + 13) * 2) - 20547973952110660L) | (*(Int64*) ((byte*) s.m_pcBuffer + (s.m_nIdx + 17) * 2) - 20548034081914958L) | (*(UInt32*) ((byte*) s.m_pcBuffer + (s.m_nIdx + 21) * 2) - 5111887L)) == 0L) && s.ScanTagStart(23))) {
						s.m_nIdx += 23;
						if (obj1.m_TLV_DATA_ID_DEFINITION == null) {
							obj1.m_TLV_DATA_ID_DEFINITION = new List<TLV_DATA_ID_DEFINITION>();
						}
						obj1.m_TLV_DATA_ID_DEFINITION.Add(ValreRex.ASLL.TLV_DATA_ID_DEFINITION.FromXmlHelper(s, out Boolean flag2));
						// A true flag means the child left its closing tag unread. That tag is 24
						// units, checked in the same packed way after reserving 25, and the cursor
						// advances 24 and then past '>' or to the tag's end.
						if (flag2) {
							s.EnsureCapacity(25);
							if (((*(UInt32*) ((byte*) s.m_pcBuffer + s.m_nIdx * 2) - 3080252L) | (*(Int64*) ((byte*) s.m_pcBuffer + (s.m_nIdx + 2) * 2) - 12666743324147796L) | (*(Int64*) ((byte*) s.m_pcBuffer + (s.m_nIdx + 6) * 2) - 18296234267705412L) | (*(Int64*) ((byte*) s.m_pcBuffer + (s.m_nIdx + 10) * 2) - 12666666014539821L) | (*(Int64*) ((byte*) s.m_pcBuffer + (s.m_nIdx + 14) * 2) - 20547973952110660L) | (*(Int64*) ((byte*) s.m_pcBuffer + (s.m_nIdx + 18) * 2) - 20548034081914958L) | (*(UInt32*) ((byte*) s.m_pcBuffer + (s.m_nIdx + 22) * 2) - 5111887L)) != 0L) {
								// Raised when the closing tag does not match, naming the expected
								// child.
								s.ThrowException("TLV-DATA-ID-DEFINITION");
							}
							s.m_nIdx += 24;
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
				if (obj1.m_TLV_DATA_ID_DEFINITION != null) {
					// Trims the list to its final count after parsing.
					obj1.m_TLV_DATA_ID_DEFINITION.TrimExcess();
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

/*
 * Holds an ordered list of entry references and converts it to and from an XML element whose child
 * elements are each written and read by the entry class. ToXml opens the element, writes each
 * non-null entry under the tag FLAT-MAP-ENTRY-REF, and closes it. FromXml wraps a string in an
 * XmlStreamScanner and hands it to FromXmlScanner. That parser repeatedly recognises a child start
 * tag, lets the entry parser read the attributes and body, and consumes the closing tag only when
 * the entry parser reports a body. Both parsers share the scanner's read position and a depth
 * counter that this parser raises before the children and lowers after them.
 */
using ValreRex.Xml.Dialects.File_MCFUNCTIONDATAREFSETCONDITIONALFLATMAPENTRYREFS;
using System.Collections.Generic;
using System.Text;
using ValreRex.Xml.Helper;
using static ValreRex.ASLL.Tables;

namespace ValreRex.ASLL
{
	public partial class MC_FUNCTION_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFS
	{
		/// <summary>
		/// Stays null until the parser matches a first child, so a null list and an empty list both
		/// serialise to an element with no children.
		/// </summary>
		protected List<MC_FUNCTION_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFSFLAT_MAP_ENTRY_REF> m_FLAT_MAP_ENTRY_REF; 

		public List<MC_FUNCTION_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFSFLAT_MAP_ENTRY_REF> FLAT_MAP_ENTRY_REF
		{
			get { return m_FLAT_MAP_ENTRY_REF; }
			set { m_FLAT_MAP_ENTRY_REF = value;}
		}

		/// <summary>
		/// Ends the element with a CR LF pair after WriteXmlElement, so each call leaves the output
		/// on a fresh line.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			WriteXmlElement(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag)
		{
			int nMaxCapacity; // max capacity of the StringBuilder
			// Counts only the start tag, so a 19-character tag gives 24; each child entry passes
			// its own figure when it is written.
			nMaxCapacity = 5+  // "<" & ">"
				sTag.Length; // Tag name
			sbXml.__n25847212264bcb4a2fbc2383((uint)nMaxCapacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (null != m_FLAT_MAP_ENTRY_REF) {
				foreach (MC_FUNCTION_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFSFLAT_MAP_ENTRY_REF b in m_FLAT_MAP_ENTRY_REF) {
					// The type name passed here equals the entry's own type name, so the entry
					// omits its xsi:type attribute; null items are skipped.
					if (null != b) {b.ToXml(sbXml, "FLAT-MAP-ENTRY-REF", "MC-FUNCTION-DATA-REF-SET-CONDITIONALFLAT-MAP-ENTRY-REFSFLAT-MAP-ENTRY-REF");}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static MC_FUNCTION_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The using block disposes the scanner even when parsing throws.
			using (global::Native.XmlStreamScanner uXmlScanner = new global::Native.XmlStreamScanner(sXml, "FLAT-MAP-ENTRY-REFS", false)) {
				bool bScanEndTag;
				return FromXmlScanner(uXmlScanner, out bScanEndTag);
			}
		}

		internal unsafe static MC_FUNCTION_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFS FromXmlScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			MC_FUNCTION_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFS obj = new MC_FUNCTION_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFS();
			bScanEndTag = true;
			// Reads the UTF-16 character at the current position (base pointer plus index times
			// two bytes); code 62 ('>') is stepped past, and otherwise the result of
			// __nb20b79d72fb45f4d02c9b038 decides whether any children are scanned.
			if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453) * 2) == (62)) {s.__nfbf985a0b409cfd823ca7453 += 1U;}
			else {bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();}
			if (bScanEndTag) {
				// Raises the depth and records the child tag name at the new depth; the decrement
				// after the loop must stay paired with this.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "FLAT-MAP-ENTRY-REF";
				for (;;) {
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(20);
					// Matches a child start tag: character code 60 and 'F' are checked first, then
					// four 64-bit reads at offsets 1, 5, 9 and 13 (four characters each) and a
					// 32-bit read at offset 17 (two characters) are each subtracted from a
					// constant and ORed, which is zero only when every part matches; with
					// __nc8d19c0233e2ff22d8e08c18(19U) also true, the 19 characters are consumed.
					if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453) * 2) == (60)) && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1U) * 2) == ('F')) && ((*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1U) * 2) - 23644177221550150|(*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5U) * 2)) - 22518277314773037|(*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9U) * 2)) - 23644233055666221|(*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13U) * 2)) - 23081141369634898|(long)((ulong)(*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17U) * 2) - 4587589U))) == 0) && (s.__nc8d19c0233e2ff22d8e08c18(19U))) {
						s.__nfbf985a0b409cfd823ca7453 += 19U;
						if (obj.m_FLAT_MAP_ENTRY_REF == null) {obj.m_FLAT_MAP_ENTRY_REF = new List<MC_FUNCTION_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFSFLAT_MAP_ENTRY_REF>();}
						bool bEntryScanEndTag;
						obj.m_FLAT_MAP_ENTRY_REF.Add(MC_FUNCTION_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFSFLAT_MAP_ENTRY_REF.FromXmlScanner(s, out bEntryScanEndTag));
						// A closing tag is read only when the entry parser reported a body.
						if (bEntryScanEndTag) {
							s.__n25847212264bcb4a2fbc2383(21);
							// Checks 20 characters: a two-character prefix, then the same four
							// 64-bit constants and final 32-bit constant as the start-tag match;
							// any mismatch calls __ne0e72642323c3b9944a1ee93 with the tag name.
							if (((long)((ulong)(*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453) * 2) - 3080252U))|(*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2U) * 2) - 23644177221550150)|(*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6U) * 2) - 22518277314773037)|(*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10U) * 2) - 23644233055666221)|(*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14U) * 2) - 23081141369634898)|(long)((ulong)(*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18U) * 2) - 4587589U))) != 0) {s.__ne0e72642323c3b9944a1ee93("FLAT-MAP-ENTRY-REF");}
							s.__nfbf985a0b409cfd823ca7453 += 20U;
							if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453) * 2) == (62)) {s.__nfbf985a0b409cfd823ca7453 += 1U;}
							else {s.__nf4a8642634f5dd9ed1159f35();}
						}
						continue;
					}
					// Anything at the position that is not a child start tag ends the list.
					break;
				}
				// Drops spare list capacity once the count is final.
				if (obj.m_FLAT_MAP_ENTRY_REF != null) {obj.m_FLAT_MAP_ENTRY_REF.TrimExcess();}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else s.__n5e747b5623309ecb8547ce49();
			// The list is still null here when no child matched.
			return obj;
		}

		public MC_FUNCTION_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFS()
		{
		}
	}
}

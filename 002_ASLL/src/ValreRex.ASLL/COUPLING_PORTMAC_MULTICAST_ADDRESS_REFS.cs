/*
 * Writes and parses an XML wrapper element whose children are MAC-MULTICAST-ADDRESS-REF items.
 * ToXml and FromXml both call oop.PrepareScan before running the recursive ToXmlR or FromXmlR.
 * Each child item is handled by the item type's own ToXml or FromXmlR. Parsing moves a shared
 * scanner position s.i forward as tags are consumed.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COUPLING_PORTMAC_MULTICAST_ADDRESS_REFS;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using d.h;



namespace ValreRex.ASLL
{
	// ComplexType COUPLING_PORTMAC_MULTICAST_ADDRESS_REFS
	public partial class COUPLING_PORTMAC_MULTICAST_ADDRESS_REFS
	{
		protected List<COUPLING_PORTMAC_MULTICAST_ADDRESS_REFSMAC_MULTICAST_ADDRESS_REF> m_MAC_MULTICAST_ADDRESS_REF;
		public List<COUPLING_PORTMAC_MULTICAST_ADDRESS_REFSMAC_MULTICAST_ADDRESS_REF> MAC_MULTICAST_ADDRESS_REF
		{
			get { return m_MAC_MULTICAST_ADDRESS_REF; }
			set { m_MAC_MULTICAST_ADDRESS_REF = value; }
		}


		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			oop.PrepareScan();
			ToXmlR(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}


		internal void ToXmlR(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int iXmlCapacity = 5+sTag.Length;
			sbXml.AssureCapacity((uint)iXmlCapacity);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (null!=m_MAC_MULTICAST_ADDRESS_REF) {
				foreach (var item in m_MAC_MULTICAST_ADDRESS_REF) {
					// Null entries are skipped, so they do not survive a write and read back.
					if (null!=item) {
						item.ToXml(sbXml, "MAC-MULTICAST-ADDRESS-REF", "COUPLING-PORTMAC-MULTICAST-ADDRESS-REFSMAC-MULTICAST-ADDRESS-REF");
					}
				}
			}
			sbXml.XmlTagEnd(sTag);
		}


		public static COUPLING_PORTMAC_MULTICAST_ADDRESS_REFS FromXml(string sXml)
		{
			oop.PrepareScan();
			using (XmlScan scan = new XmlScan(sXml, "MAC-MULTICAST-ADDRESS-REFS", false)) {
				bool bScanEndTag;
				return FromXmlR(scan, out bScanEndTag);
			}
		}
		internal unsafe static COUPLING_PORTMAC_MULTICAST_ADDRESS_REFS FromXmlR(XmlScan s, out bool bScanEndTag)
		{
			COUPLING_PORTMAC_MULTICAST_ADDRESS_REFS obj = new COUPLING_PORTMAC_MULTICAST_ADDRESS_REFS();
			bScanEndTag = true;
			if (s.pChars[s.i]=='>') {
				s.i+=1;
			} else {
				// If this returns false, no children are read and an empty object is returned.
				bScanEndTag = s.CheckTagEndNoAttributes();
			}
			if (bScanEndTag) {
				s.iLevel++;
				s.sElementLevel[s.iLevel] = "MAC-MULTICAST-ADDRESS-REF";
				for (;;) {
					s.CompleteWhitespaceCheck();
					// 27 characters is '<', the 25-character child name, and one more character
					// for the name-end test at offset 26.
					s.AssureCharsAvailable(27);
					char* p = s.pChars + s.i;
					// The loop stops at the first tag that is not this child, leaving s.i on that
					// tag for the caller.
					if (p[0]!='<' || !IsText(p+1, "MAC-MULTICAST-ADDRESS-REF") || !s.IsTagNameEnd(26u)) break;
					s.i+=25+1;
					// The list is created only when the first child is found, so a wrapper with no
					// children leaves it null.
					if (null==obj.m_MAC_MULTICAST_ADDRESS_REF) obj.m_MAC_MULTICAST_ADDRESS_REF = new List<COUPLING_PORTMAC_MULTICAST_ADDRESS_REFSMAC_MULTICAST_ADDRESS_REF>();
					bool bItemScanEndTag;
					obj.m_MAC_MULTICAST_ADDRESS_REF.Add(COUPLING_PORTMAC_MULTICAST_ADDRESS_REFSMAC_MULTICAST_ADDRESS_REF.FromXmlR(s, out bItemScanEndTag));
					if (bItemScanEndTag) {
						// 28 characters is the 27-character "</MAC-MULTICAST-ADDRESS-REF" plus the
						// closing character.
						s.AssureCharsAvailable(28);
						p = s.pChars + s.i;
						if (!IsText(p, "</MAC-MULTICAST-ADDRESS-REF")) s.EndTag("MAC-MULTICAST-ADDRESS-REF");
						s.i+=27;
						if (s.pChars[s.i]=='>') {
							s.i+=1;
						} else {
							s.CheckTagClose();
						}
					} //if (bItemScanEndTag)
				} // for (;;)
				if (null!=obj.m_MAC_MULTICAST_ADDRESS_REF) obj.m_MAC_MULTICAST_ADDRESS_REF.TrimExcess();
				s.iLevel--;
				s.CompleteWhitespaceCheck();
			} else {
				s.CompleteWhitespaceCheck();
			}
			return obj;
		}


		/// <summary>
		/// No bounds check is made here; callers first call AssureCharsAvailable for the full text
		/// length.
		/// </summary>
		private static unsafe bool IsText(char* p, string sText)
		{
			for (int i=0; i<sText.Length; i++) {
				if (p[i]!=sText[i]) return false;
			}
			return true;
		}
	} // class COUPLING_PORTMAC_MULTICAST_ADDRESS_REFS
} // namespace ValreRex.ASLL

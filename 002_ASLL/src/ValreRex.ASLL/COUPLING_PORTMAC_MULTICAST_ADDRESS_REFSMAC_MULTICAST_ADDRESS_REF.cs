/*
 * Reads and writes one XML element whose attributes are a required DEST enum plus optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX strings, and whose text content becomes Value. ToXml and ToXmlR
 * write the tag, the attributes that are set and the escaped text. FromXml and FromXmlR do the
 * reverse with a pointer-based scanner, matching attribute names by prefix on the raw character
 * buffer. Both directions use ARConvert.MAC_MULTICAST_GROUP__SUBTYPES_Xml to map DEST between enum
 * and text.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COUPLING_PORTMAC_MULTICAST_ADDRESS_REFSMAC_MULTICAST_ADDRESS_REF;
using System.Xml;
using System.Xml.Serialization;
using d.h;



namespace ValreRex.ASLL
{
	// ComplexType COUPLING_PORTMAC_MULTICAST_ADDRESS_REFSMAC_MULTICAST_ADDRESS_REF
	public class COUPLING_PORTMAC_MULTICAST_ADDRESS_REFSMAC_MULTICAST_ADDRESS_REF: ARRefBase
	{
		/// <summary>
		/// Required when reading: FromXmlR throws XmlAttributeMissing if the element has no DEST
		/// attribute.
		/// </summary>
		protected MAC_MULTICAST_GROUP__SUBTYPES_ENUM m_DEST;
		public MAC_MULTICAST_GROUP__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}


		/// <summary>
		/// Text content of the element; null writes an empty element body.
		/// </summary>
		protected string m_Value;
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}


		/// <summary>
		/// Calls oop.PrepareScan before writing; ToXmlR writes no line break, so only this entry
		/// point adds CR LF after the element.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			oop.PrepareScan();
			ToXmlR(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}


		internal void ToXmlR(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves buffer space up front: fixed markup plus, for each non-null attribute, 8
			// chars per source char. With sTag "X" and only S = "abc" set, the total is 5+1+8+19 +
			// (5+24) + 5+8+19+9 + 76 = 179.
			int iXmlCapacity = 5+sTag.Length+8+19;
			iXmlCapacity += 5+(null!=m_S ? m_S.Length*8 : 0);
			iXmlCapacity += 5+(null!=m_T ? m_T.Length*8 : 0);
			iXmlCapacity += 8+(null!=m_BASE ? m_BASE.Length*8 : 0);
			iXmlCapacity += 19+(null!=m_BLUEPRINT_VALUE ? m_BLUEPRINT_VALUE.Length*8 : 0);
			iXmlCapacity += 9+(null!=m_INDEX ? m_INDEX.Length*8 : 0);
			iXmlCapacity += 64+12;
			sbXml.AssureCapacity((uint)iXmlCapacity);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is written only when the type the caller expects differs from this class's
			// own type name.
			if (sType!="COUPLING-PORTMAC-MULTICAST-ADDRESS-REFSMAC-MULTICAST-ADDRESS-REF")
				sbXml.Write(" xsi:type=\"COUPLING-PORTMAC-MULTICAST-ADDRESS-REFSMAC-MULTICAST-ADDRESS-REF\"");
			sbXml.Write(" DEST=\"");
			if ((int)m_DEST < 1) sbXml.Write(ARConvert.MAC_MULTICAST_GROUP__SUBTYPES_Xml[(int)m_DEST]);
			sbXml.Write('\"');
			// Optional attributes are written only when non-null, so an empty string still
			// produces an empty attribute while null produces none.
			if (null!=m_S) {
				sbXml.Write(" S=\"");
				sbXml.WriteXmlString(m_S);
				sbXml.Write('\"');
			}
			if (null!=m_T) {
				sbXml.Write(" T=\"");
				sbXml.WriteXmlString(m_T);
				sbXml.Write('\"');
			}
			if (null!=m_BASE) {
				sbXml.Write(" BASE=\"");
				sbXml.WriteXmlString(m_BASE);
				sbXml.Write('\"');
			}
			if (null!=m_BLUEPRINT_VALUE) {
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteXmlString(m_BLUEPRINT_VALUE);
				sbXml.Write('\"');
			}
			if (null!=m_INDEX) {
				sbXml.Write(" INDEX=\"");
				sbXml.WriteXmlString(m_INDEX);
				sbXml.Write('\"');
			}
			sbXml.Write('>');
			if (null!=m_Value) {
				sbXml.WriteXmlString(m_Value);
			}
			sbXml.XmlTagEnd(sTag);
		}


		/// <summary>
		/// Scans one whole string; the out end-tag flag from FromXmlR is discarded.
		/// </summary>
		public static COUPLING_PORTMAC_MULTICAST_ADDRESS_REFSMAC_MULTICAST_ADDRESS_REF FromXml(string sXml)
		{
			oop.PrepareScan();
			using (XmlScan scan = new XmlScan(sXml, "MAC-MULTICAST-ADDRESS-REF", false)) {
				bool bScanEndTag;
				return FromXmlR(scan, out bScanEndTag);
			}
		}
		/// <summary>
		/// Starts at the attribute list of an already opened tag and leaves the scanner after the
		/// element's text and whitespace.
		/// </summary>
		internal unsafe static COUPLING_PORTMAC_MULTICAST_ADDRESS_REFSMAC_MULTICAST_ADDRESS_REF FromXmlR(XmlScan s, out bool bScanEndTag)
		{
			COUPLING_PORTMAC_MULTICAST_ADDRESS_REFSMAC_MULTICAST_ADDRESS_REF obj = new COUPLING_PORTMAC_MULTICAST_ADDRESS_REFSMAC_MULTICAST_ADDRESS_REF();
			var bDEST = false;
			var bS = false;
			var bT = false;
			var bBASE = false;
			var bBLUEPRINT_VALUE = false;
			var bINDEX = false;
			for (;;) {
				s.CompleteWhitespaceCheck();
				// 16 is the length of "BLUEPRINT-VALUE=", the longest name IsText compares, so its
				// char reads stay within the available buffer.
				s.AssureCharsAvailable(16);
				char* p = s.pChars + s.i;
				// sElement is set before each test so that a doubled-attribute exception reports
				// that attribute's name.
				s.sElement = "DEST";
				if (IsText(p, "DEST=")) {
					// Skips the 4-char name and its '='; ReadAttribute and WordIndex then start at
					// the quoted value.
					s.i+=4+1;
					if (bDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlScanElementDoubled, s.sElement, s.ScanLocation);
					// WordIndex returns the value's position in the same table ToXmlR writes from,
					// cast back to the enum.
					obj.m_DEST = (MAC_MULTICAST_GROUP__SUBTYPES_ENUM)s.WordIndex(ARConvert.MAC_MULTICAST_GROUP__SUBTYPES_Xml);
					bDEST = true;
					continue;
				} 
				s.sElement = "S";
				if (IsText(p, "S=")) {
					s.i+=1+1;
					if (bS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlScanElementDoubled, s.sElement, s.ScanLocation);
					obj.m_S = s.ReadAttribute();
					bS = true;
					continue;
				} 
				s.sElement = "T";
				if (IsText(p, "T=")) {
					s.i+=1+1;
					if (bT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlScanElementDoubled, s.sElement, s.ScanLocation);
					obj.m_T = s.ReadAttribute();
					bT = true;
					continue;
				} 
				s.sElement = "BASE";
				if (IsText(p, "BASE=")) {
					s.i+=4+1;
					if (bBASE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlScanElementDoubled, s.sElement, s.ScanLocation);
					obj.m_BASE = s.ReadAttribute();
					bBASE = true;
					continue;
				} 
				s.sElement = "BLUEPRINT-VALUE";
				if (IsText(p, "BLUEPRINT-VALUE=")) {
					s.i+=15+1;
					if (bBLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlScanElementDoubled, s.sElement, s.ScanLocation);
					obj.m_BLUEPRINT_VALUE = s.ReadAttribute();
					bBLUEPRINT_VALUE = true;
					continue;
				} 
				s.sElement = "INDEX";
				if (IsText(p, "INDEX=")) {
					s.i+=5+1;
					if (bINDEX) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlScanElementDoubled, s.sElement, s.ScanLocation);
					obj.m_INDEX = s.ReadAttribute();
					bINDEX = true;
					continue;
				} 
				// The attribute list ends at '>' or '/>'; anything else not matched above is
				// passed over by SkipUnknownElement.
				if (p[0]=='>' || (p[0]=='/' && p[1]=='>')) break;
				s.SkipUnknownElement();
			}
			s.sElement=null;
			if (!bDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlAttributeMissing, "COUPLING-PORTMAC-MULTICAST-ADDRESS-REFSMAC-MULTICAST-ADDRESS-REF", s.ScanLocation);
			bScanEndTag = true;
			// A plain '>' means text content follows; otherwise CheckTagEnd decides whether any
			// text is read.
			if (s.pChars[s.i]=='>') {
				s.i+=1;
			} else {
				bScanEndTag = s.CheckTagEnd();
			}
			if (bScanEndTag) {
				string sValue = s.ReadText();
				// Value keeps trailing ignorable whitespace appended to the scanned text.
				obj.m_Value = sValue+s.ReadIgnorableWhitespace();
				s.CompleteWhitespaceCheck();
			} else {
				s.CompleteWhitespaceCheck();
			}
			return obj;
		}


		/// <summary>
		/// Compares sText char by char against the buffer with no bounds check, relying on the
		/// caller's AssureCharsAvailable.
		/// </summary>
		private static unsafe bool IsText(char* p, string sText)
		{
			for (int i=0; i<sText.Length; i++) {
				if (p[i]!=sText[i]) return false;
			}
			return true;
		}
	} // class COUPLING_PORTMAC_MULTICAST_ADDRESS_REFSMAC_MULTICAST_ADDRESS_REF
}

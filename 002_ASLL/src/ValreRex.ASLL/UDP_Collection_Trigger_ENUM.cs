/*
 * Serializes an element naming one of two collection triggers, together with optional S and T
 * attributes, and parses it back. The writer path is ToXml, then ToXmlElement, then a line break;
 * the reader path is FromXml, a scanner over the string, then Scan. In both, Value is the position
 * in EnumTexts.UdpCollectionTrigger.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UDP_Collection_Trigger_ENUM;
using ValreRex.Xml.Helper;
#pragma warning disable 618, 1591

namespace ValreRex.ASLL 
{
	public partial class UDP_COLLECTION_TRIGGER_ENUM:ValreRex.ASLL.ARObjectBase
	{
		protected UDP_COLLECTION_TRIGGER_ENUM__SIMPLE m_Value;
		public UDP_COLLECTION_TRIGGER_ENUM__SIMPLE Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType = "UDP-COLLECTION-TRIGGER-ENUM")
		{
			ToXmlElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType = "UDP-COLLECTION-TRIGGER-ENUM")
		{
			// 27 is the type name length; for tag "T1" with an S of three characters:
			// 5+2+5+24+5+27+2+10 = 80.
			int dCb = 5 + sTag.Length + 5 + (m_S is null ? 0 : m_S.Length * 8) + 5 + (m_T is null ? 0 : m_T.Length * 8) + 27 + 2 + 10;
			sbXml.AddCapacity((uint)dCb);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is added only when sType differs from this class's own name.
			if (sType != "UDP-COLLECTION-TRIGGER-ENUM")
				sbXml.Append(" xsi:type=\"UDP-COLLECTION-TRIGGER-ENUM\"");
			if (!(m_S is null))
			{
				sbXml.Append(" S=\"");
				sbXml.AddXmlText(m_S);
				sbXml.Append('"');
			}
			if (!(m_T is null))
			{
				sbXml.Append(" T=\"");
				sbXml.AddXmlText(m_T);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// Values 0 and 1 are written as text; higher values leave the element empty.
			if ((int)m_Value < 2)
				sbXml.AddEnumText(EnumTexts.UdpCollectionTrigger[(int)m_Value]);
			sbXml.AddClose(sTag);
		}

		public static UDP_COLLECTION_TRIGGER_ENUM FromXml(string sXml)
		{
			using (XmlScanner s = new XmlScanner(sXml, "UDP-COLLECTION-TRIGGER-ENUM", false))
				return Scan(s, out bool _);
		}

		internal static unsafe UDP_COLLECTION_TRIGGER_ENUM Scan(XmlScanner s, out bool bScanEndTag)
		{
			UDP_COLLECTION_TRIGGER_ENUM o = new UDP_COLLECTION_TRIGGER_ENUM();
			bool bS = false;
			bool bT = false;
			for (;;)
			{
				s.ScanBlanks();
				s.Verify(2);
				s.CurrentTag = "S";
				if (*(uint*)(s.pXmlChars + s.iXmlChars) == 0x003D0053/*"S="*/)
				{
					s.iXmlChars += 2;
					if (bS)
						throw new XmlScanException(Error.DU_TAG, "S", s.sXml);
					o.m_S = (s.ScanAttributeValue());
					bS = true;
					continue;
				}
				s.CurrentTag = "T";
				if (*(uint*)(s.pXmlChars + s.iXmlChars) == 0x003D0054/*"T="*/)
				{
					s.iXmlChars += 2;
					if (bT)
						throw new XmlScanException(Error.DU_TAG, "T", s.sXml);
					o.m_T = (s.ScanAttributeValue());
					bT = true;
					continue;
				}
				// Scanning stops at '>' or '/>'; unknown attributes pass to ScanConAccessAttribute
				// and the loop repeats.
				if (*(s.pXmlChars + s.iXmlChars) == '>' || (*(s.pXmlChars + s.iXmlChars) == '/' && *(s.pXmlChars + s.iXmlChars + 1) == '>'))
					break;
				s.ScanConAccessAttribute();
			}
			s.CurrentTag = null;
			bScanEndTag = true;
			// After a plain '>' the text is read; on '/>' ScanTagEnd chooses, and a false result
			// leaves Value at zero.
			if (*(s.pXmlChars + s.iXmlChars) == '>')
				s.iXmlChars++;
			else
				bScanEndTag = s.ScanTagEnd();
			if (bScanEndTag)
			{
				s.ScanBlanks();
				o.m_Value = (UDP_COLLECTION_TRIGGER_ENUM__SIMPLE)s.ScanEnum(EnumTexts.UdpCollectionTrigger);
				s.ScanBlanks();
			}
			else
				s.ScanBlanks();
			return o;
		}
	}
}
#pragma warning restore 618, 1591

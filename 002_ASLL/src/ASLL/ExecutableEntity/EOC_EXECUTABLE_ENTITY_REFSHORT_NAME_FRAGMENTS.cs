using XmlScanPhase1 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.F1136;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    // <xs:complexType name="EOC_EXECUTABLE_ENTITY_REFSHORT_NAME_FRAGMENTS">
    //   <xs:sequence>
    //     <xs:element name="SHORT-NAME-FRAGMENT" type="SHORT_NAME_FRAGMENT" minOccurs="0" maxOccurs="unbounded"/>
    //   </xs:sequence>
    // </xs:complexType>
    public class EOC_EXECUTABLE_ENTITY_REFSHORT_NAME_FRAGMENTS
    {
        #region Members
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        #endregion
        #region Properties
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }
        #endregion

        #region ToXml
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToolboxGuard.Check();
            ToXmlO(sbXml, sTag);
            sbXml.Append('\r').Append('\n');
        }

		internal void ToXmlO(XmlStreamWriter sbXml, string sTag)
        {
            sbXml.SizeFor((uint)(5 + sTag.Length));
            sbXml.Append('<').Append(sTag).Append('>').Append('\r').Append('\n');
            if (m_SHORT_NAME_FRAGMENT != null)
                foreach (var o in m_SHORT_NAME_FRAGMENT)
                    o?.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");

            sbXml.AppendEndTag(sTag);
        }
        #endregion
        #region FromXml
        public static EOC_EXECUTABLE_ENTITY_REFSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            ToolboxGuard.Check();
            using (var s = new XmlScanPhase1(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }
        internal unsafe static EOC_EXECUTABLE_ENTITY_REFSHORT_NAME_FRAGMENTS FromXml(XmlScanPhase1 s, out bool bScanEndTag)
        {
            var _ = new EOC_EXECUTABLE_ENTITY_REFSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (s[0] == '>') s.Inc_P(); else bScanEndTag = s.ScanRestOfStartTag();
            if (bScanEndTag)
            {
                s.PushElement("SHORT-NAME-FRAGMENT");
				while (true)
				{
				    s.SkipTrivialAndCommentEtc();
					s.CheckBuffer(21);
					if (s[0] != '<' || s[1] != 'S' || s[2] != 'H' || s[3] != 'O'
					 || s[4] != 'R' || s[5] != 'T' || s[6] != '-' || s[7] != 'N'
					 || s[8] != 'A' || s[9] != 'M' || s[10] != 'E' || s[11] != '-'
					 || s[12] != 'F' || s[13] != 'R' || s[14] != 'A' || s[15] != 'G'
					 || s[16] != 'M' || s[17] != 'E' || s[18] != 'N' || s[19] != 'T' || !s.Scan(20)) break;
					s.Inc_P(20);
					if (_.m_SHORT_NAME_FRAGMENT == null) _.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					bool b;
					_.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out b));
					if (b)
					{
						s.CheckBuffer(22);
						if (*(uint*)s.p != 3080252u || s[2] != 'S' || s[3] != 'H' || s[4] != 'O'
						 || s[5] != 'R' || s[6] != 'T' || s[7] != '-' || s[8] != 'N'
						 || s[9] != 'A' || s[10] != 'M' || s[11] != 'E' || s[12] != '-'
						 || s[13] != 'F' || s[14] != 'R' || s[15] != 'A' || s[16] != 'G'
						 || s[17] != 'M' || s[18] != 'E' || s[19] != 'N' || s[20] != 'T') s.ErrorEndMissing("SHORT-NAME-FRAGMENT");
						s.Inc_P(21);
						if (s[0] == '>') s.Inc_P(); else s.ScanRestOfEndTag();
					}
				}
				if (_.m_SHORT_NAME_FRAGMENT != null) _.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.PopElement();
                s.SkipTrivialAndCommentEtc();
			}
			else s.SkipTrivialAndCommentEtc();

			return _;
        }
        #endregion
    }
}

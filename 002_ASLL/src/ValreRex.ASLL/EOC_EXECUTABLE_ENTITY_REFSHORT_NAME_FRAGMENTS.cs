/*
 * Converts a SHORT-NAME-FRAGMENTS element, a list of SHORT-NAME-FRAGMENT children, to and from XML
 * text. Writing emits the wrapper tag, lets each non-null fragment write itself, then closes the
 * wrapper and ends the line. Reading works on a scanner placed just after the wrapper's name. It
 * repeatedly matches a SHORT-NAME-FRAGMENT start tag, parses the fragment through
 * SHORT_NAME_FRAGMENT.FromXml, and then checks for that fragment's end tag. The loop stops at the
 * first tag with another name.
 */
using XmlScanPhase1 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EOC_EXECUTABLE_ENTITY_REFSHORT_NAME_FRAGMENTS;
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
        /// <summary>
        /// Null until a fragment is parsed. A null list makes ToXmlO write an empty wrapper.
        /// </summary>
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
            // Capacity is the tag name plus five characters, e.g. 25 for the 20-character
            // SHORT-NAME-FRAGMENTS.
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
            // Disposing the scanner ends the parse. The end-tag flag is not used, since the
            // wrapper is read as a whole here.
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
            // A '>' closes the start tag at once. Otherwise ScanRestOfStartTag's result decides
            // whether children are read at all.
            if (s.Here[0] == '>') s.Inc_P(); else bScanEndTag = s.ScanRestOfStartTag();
            if (bScanEndTag)
            {
                s.PushElement("SHORT-NAME-FRAGMENT");
				while (true)
				{
				    s.SkipTrivialAndCommentEtc();
					// Buffers 21 characters so the 20-character '<SHORT-NAME-FRAGMENT' comparison
					// and Scan(20) can read ahead.
					s.CheckBuffer(21);
					if (s.Here[0] != '<' || s.Here[1] != 'S' || s.Here[2] != 'H' || s.Here[3] != 'O'
					 || s.Here[4] != 'R' || s.Here[5] != 'T' || s.Here[6] != '-' || s.Here[7] != 'N'
					 || s.Here[8] != 'A' || s.Here[9] != 'M' || s.Here[10] != 'E' || s.Here[11] != '-'
					 || s.Here[12] != 'F' || s.Here[13] != 'R' || s.Here[14] != 'A' || s.Here[15] != 'G'
					 || s.Here[16] != 'M' || s.Here[17] != 'E' || s.Here[18] != 'N' || s.Here[19] != 'T' || !s.Scan(20)) break;
					s.Inc_P(20);
					// Lazy creation keeps the field null when no fragment is found.
					if (_.m_SHORT_NAME_FRAGMENT == null) _.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					bool b;
					_.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out b));
					// b true means the fragment expects its own end tag next. Text other than
					// '</SHORT-NAME-FRAGMENT' goes to ErrorEndMissing.
					if (b)
					{
						s.CheckBuffer(22);
						if (*(uint*)s.p != 3080252u || s.Here[2] != 'S' || s.Here[3] != 'H' || s.Here[4] != 'O'
						 || s.Here[5] != 'R' || s.Here[6] != 'T' || s.Here[7] != '-' || s.Here[8] != 'N'
						 || s.Here[9] != 'A' || s.Here[10] != 'M' || s.Here[11] != 'E' || s.Here[12] != '-'
						 || s.Here[13] != 'F' || s.Here[14] != 'R' || s.Here[15] != 'A' || s.Here[16] != 'G'
						 || s.Here[17] != 'M' || s.Here[18] != 'E' || s.Here[19] != 'N' || s.Here[20] != 'T') s.ErrorEndMissing("SHORT-NAME-FRAGMENT");
						s.Inc_P(21);
						// After skipping the 21-character end-tag prefix, either a direct '>' or
						// the rest of the end tag is consumed.
						if (s.Here[0] == '>') s.Inc_P(); else s.ScanRestOfEndTag();
					}
				}
				// Drops spare capacity after the last fragment.
				if (_.m_SHORT_NAME_FRAGMENT != null) _.m_SHORT_NAME_FRAGMENT.TrimExcess();
                // Ends the element scope opened before the loop, so the caller's scanner continues
                // after the wrapper's children.
                s.PopElement();
                s.SkipTrivialAndCommentEtc();
			}
			else s.SkipTrivialAndCommentEtc();

			return _;
        }
        #endregion
    }
}

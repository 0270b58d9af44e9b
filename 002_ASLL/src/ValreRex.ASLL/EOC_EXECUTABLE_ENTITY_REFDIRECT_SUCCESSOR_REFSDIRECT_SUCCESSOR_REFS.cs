/*
 * Reads and writes a DIRECT-SUCCESSOR-REFS element holding zero or more DIRECT-SUCCESSOR-REF
 * children. ToXml writes the start tag, has each non-null list item write itself, then closes the
 * tag and adds a line break. FromXml either builds a scanner over a string or continues on a
 * scanner shared with the enclosing parser. That scanner must be positioned just after the element
 * name. The parser loops while the next tag is a DIRECT-SUCCESSOR-REF start tag and hands each one
 * to the child type's FromXml. It consumes the child's end tag whenever the child reports that one
 * follows.
 */
using XmlScanPhase1 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EOC_EXECUTABLE_ENTITY_REFDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    // <xs:complexType name="EOC_EXECUTABLE_ENTITY_REFDIRECT_SUCCESSOR_REFS">
    //   <xs:sequence>
    //     <xs:element name="DIRECT-SUCCESSOR-REF" type="EOC_EXECUTABLE_ENTITY_REFDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF" minOccurs="0" maxOccurs="unbounded"/>
    //   </xs:sequence>
    // </xs:complexType>
    public class EOC_EXECUTABLE_ENTITY_REFDIRECT_SUCCESSOR_REFS
    {
        #region Members
        /// <summary>
        /// Stays null until the first child is parsed. A null list makes ToXmlO write an element
        /// with no children.
        /// </summary>
        protected List<EOC_EXECUTABLE_ENTITY_REFDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF> m_DIRECT_SUCCESSOR_REF;
        #endregion
        #region Properties
        public List<EOC_EXECUTABLE_ENTITY_REFDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF> DIRECT_SUCCESSOR_REF { get => m_DIRECT_SUCCESSOR_REF; set => m_DIRECT_SUCCESSOR_REF = value; }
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
            // Reserves five characters beyond the tag name before the start tag is appended, e.g.
            // 26 for the 21-character DIRECT-SUCCESSOR-REFS.
            sbXml.SizeFor((uint)(5 + sTag.Length));
            sbXml.Append('<').Append(sTag).Append('>').Append('\r').Append('\n');
            if (m_DIRECT_SUCCESSOR_REF != null)
                foreach (var o in m_DIRECT_SUCCESSOR_REF)
                    o?.ToXml(sbXml, "DIRECT-SUCCESSOR-REF", "EOC-EXECUTABLE-ENTITY-REFDIRECT-SUCCESSOR-REFSDIRECT-SUCCESSOR-REF");

            sbXml.AppendEndTag(sTag);
        }
        #endregion
        #region FromXml
        public static EOC_EXECUTABLE_ENTITY_REFDIRECT_SUCCESSOR_REFS FromXml(string sXml)
        {
            ToolboxGuard.Check();
            // The scanner is disposed once parsing returns. The out flag is not used here, since
            // no enclosing end tag is read on this path.
            using (var s = new XmlScanPhase1(sXml, "DIRECT-SUCCESSOR-REFS", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }
        internal unsafe static EOC_EXECUTABLE_ENTITY_REFDIRECT_SUCCESSOR_REFS FromXml(XmlScanPhase1 s, out bool bScanEndTag)
        {
            var _ = new EOC_EXECUTABLE_ENTITY_REFDIRECT_SUCCESSOR_REFS();
            bScanEndTag = true;
            // A '>' right after the name ends the start tag. Otherwise ScanRestOfStartTag decides
            // the flag, and false skips all child parsing.
            if (*(ushort*)s.p == '>') s.Inc_P(); else bScanEndTag = s.ScanRestOfStartTag();
            if (bScanEndTag)
            {
                s.PushElement("DIRECT-SUCCESSOR-REF");
				while (true)
				{
				    s.SkipTrivialAndCommentEtc();
					// Buffers 22 characters so the 21-character '<DIRECT-SUCCESSOR-REF' comparison
					// and Scan(21) can read ahead. The first mismatch, such as the parent's end
					// tag, ends the loop.
					s.CheckBuffer(22);
					if (s.p[0] != '<' || s.p[1] != 'D' || s.p[2] != 'I' || s.p[3] != 'R'
					 || s.p[4] != 'E' || s.p[5] != 'C' || s.p[6] != 'T' || s.p[7] != '-'
					 || s.p[8] != 'S' || s.p[9] != 'U' || s.p[10] != 'C' || s.p[11] != 'C'
					 || s.p[12] != 'E' || s.p[13] != 'S' || s.p[14] != 'S' || s.p[15] != 'O'
					 || s.p[16] != 'R' || s.p[17] != '-' || s.p[18] != 'R' || s.p[19] != 'E' || s.p[20] != 'F' || !s.Scan(21)) break;
					s.Inc_P(21);
					// The list is created only on the first match, so an element without children
					// leaves the field null.
					if (_.m_DIRECT_SUCCESSOR_REF == null) _.m_DIRECT_SUCCESSOR_REF = new List<EOC_EXECUTABLE_ENTITY_REFDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF>();
					bool b;
					_.m_DIRECT_SUCCESSOR_REF.Add(EOC_EXECUTABLE_ENTITY_REFDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF.FromXml(s, out b));
					// b set by the child means its end tag must come next. A missing end tag goes
					// to ErrorEndMissing before the name is skipped.
					if (b)
					{
						s.CheckBuffer(23);
						if (*(uint*)s.p != 3080252u || s.p[2] != 'D' || s.p[3] != 'I' || s.p[4] != 'R'
						 || s.p[5] != 'E' || s.p[6] != 'C' || s.p[7] != 'T' || s.p[8] != '-'
						 || s.p[9] != 'S' || s.p[10] != 'U' || s.p[11] != 'C' || s.p[12] != 'C'
						 || s.p[13] != 'E' || s.p[14] != 'S' || s.p[15] != 'S' || s.p[16] != 'O'
						 || s.p[17] != 'R' || s.p[18] != '-' || s.p[19] != 'R' || s.p[20] != 'E' || s.p[21] != 'F') s.ErrorEndMissing("DIRECT-SUCCESSOR-REF");
						s.Inc_P(22);
						// Skips the 22 characters of '</DIRECT-SUCCESSOR-REF', then either a
						// direct '>' or whatever ScanRestOfEndTag handles.
						if (*(ushort*)s.p == '>') s.Inc_P(); else s.ScanRestOfEndTag();
					}
				}
				// Drops spare list capacity once all children are read.
				if (_.m_DIRECT_SUCCESSOR_REF != null) _.m_DIRECT_SUCCESSOR_REF.TrimExcess();
                // Pairs with PushElement before the loop, and must run before trailing whitespace
                // or comments are skipped for the enclosing parser.
                s.PopElement();
                s.SkipTrivialAndCommentEtc();
			}
			else s.SkipTrivialAndCommentEtc();

			return _;
        }
        #endregion
    }
}

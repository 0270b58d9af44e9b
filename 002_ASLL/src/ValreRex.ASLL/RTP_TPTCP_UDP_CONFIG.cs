/*
 * Holds a choice between a TCP-TP and a UDP-TP element in m_Choice and converts it to and from
 * XML. ToXml writes the enclosing tag around whichever of the two the choice holds. FromXml parses
 * the enclosing element, tries TCP-TP then UDP-TP, and stores the one found. The element carries
 * no attributes, so parsing goes straight to the end of the open tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RTP_TPTCP_UDP_CONFIG;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class RTP_TPTCP_UDP_CONFIG
	{
        /// <summary>
        /// Holds a TCP_TP or a UDP_TP; any other type, or null, is written as an empty element.
        /// </summary>
        protected ARObjectBase m_Choice;
        // Use "Choice" instead of m_Choice
        public ARObjectBase Choice
        {
            get{return m_Choice;}
            set{m_Choice = value;}
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Schema.Default();
            ToXml( sbXml, sTag,   0 );
            sbXml.Append('\r', '\n');
		}
		internal void ToXml(XmlStreamWriter sbXml, string sTag, int indent)
		{
            #region Capacity
            int cap = 5 + sTag.Length; // sTag + <
            sbXml.EnsureCapacity((uint)cap);
            #endregion
            #region Open_Tag
            sbXml.Append(RESERVED.LT);
            sbXml.Append(sTag);
            #endregion
            sbXml.Append(RESERVED.GT, RESERVED.CR, RESERVED.LF);
            #region Choice
            // Type tests pick the branch, and each child is written with its own tag as the
            // expected type.
            TCP_TP oTCP_TP = m_Choice as TCP_TP;
            if( oTCP_TP != null )
            {
                oTCP_TP.ToXml(sbXml, "TCP-TP", "TCP-TP");
            }
            UDP_TP oUDP_TP = m_Choice as UDP_TP;
            if( oUDP_TP != null )
            {
                oUDP_TP.ToXml(sbXml, "UDP-TP", "UDP-TP");
            }
            #endregion
            sbXml.WriteCloseTag(sTag);
        }
		public static RTP_TPTCP_UDP_CONFIG FromXml(string sXml)
		{
			Schema.Default();
            // The scanner expects a root element named TCP-UDP-CONFIG, not the class name.
            using( XmlScanner s = new XmlScanner(sXml, "TCP-UDP-CONFIG", false) )
                return RTP_TPTCP_UDP_CONFIG.FromXml(s, out _);
		}
		/// <summary>
		/// Expects the scanner right after the element name. bScanEndTag is true when the open tag
		/// ended with '&gt;', in which case the caller must still consume the closing tag.
		/// </summary>
		internal static unsafe RTP_TPTCP_UDP_CONFIG FromXml(XmlScanner s, out bool bScanEndTag )
        {
            RTP_TPTCP_UDP_CONFIG o = new RTP_TPTCP_UDP_CONFIG();
			bScanEndTag = true;
			if( s.ASCCMP(">") )
                ++s.ptr;
            else
                bScanEndTag = s.ScanFinalSlashOrCloseBracket();
			if( bScanEndTag )
			{
                s.ScanSpace();
                // Local accumulator for the choice. A second alternative found after the first
                // throws ChoiceDefinedMultiSameTag.
                ARObjectBase o_Choice = null;
                s.tA.Tag_++;
                s.tA.Stack[s.tA.Tag_] = "TCP-TP";
                // 8 is one more than the 7 characters of "<TCP-TP". The end tag "</TCP-TP" is 8
                // characters, hence ScanWrapAt(9) and ptr += 8 before the '>' check.
                s.ScanWrapAt(8);
                if( s.ASCCMP("<")
                    && s.ASCCMP("TCP-TP", 1)
                    && s.CheckTagnameDelim(7))
                {
                    s.ptr += 7;
                    if(o_Choice != null)
                        throw new XmlScanException(Error.ChoiceDefinedMultiSameTag, "TCP-TP", s.tA);
                    bool bSubEnd;
                    o_Choice = TCP_TP.FromXml(s, out bSubEnd );
                    if( bSubEnd )
                    {
                        s.ScanWrapAt(9);
                        if( !s.ASCCMP("</TCP-TP") )
                            s.ExpectingEndTag("TCP-TP");
                        s.ptr += 8;
                        if( s.sXml[s.ptr] == '>' )
                            s.ptr++;
                        else
                            s.ExpectingCloseBracket();
                    }
                }
                s.tA.Tag_--;
                // The stack entry is popped and pushed again so it names UDP-TP while the second
                // alternative is tried. Because this runs after TCP-TP, a document containing both
                // throws here.
                s.tA.Tag_++;
                s.tA.Stack[s.tA.Tag_] = "UDP-TP";
                s.ScanWrapAt(8);
                if( s.ASCCMP("<")
                    && s.ASCCMP("UDP-TP", 1)
                    && s.CheckTagnameDelim(7))
                {
                    s.ptr += 7;
                    if(o_Choice != null)
                        throw new XmlScanException(Error.ChoiceDefinedMultiSameTag, "UDP-TP", s.tA);
                    bool bSubEnd;
                    o_Choice = UDP_TP.FromXml(s, out bSubEnd );
                    if( bSubEnd )
                    {
                        s.ScanWrapAt(9);
                        if( !s.ASCCMP("</UDP-TP") )
                            s.ExpectingEndTag("UDP-TP");
                        s.ptr += 8;
                        if( s.sXml[s.ptr] == '>' )
                            s.ptr++;
                        else
                            s.ExpectingCloseBracket();
                    }
                }
                s.tA.Tag_--;
                // Stays null when neither alternative is present, which ToXml writes back as an
                // empty element.
                o.m_Choice = o_Choice; 
                s.ScanSpace();
            }
            else
            {
                s.ScanSpace();
            }
			return o;
		}
	}
}

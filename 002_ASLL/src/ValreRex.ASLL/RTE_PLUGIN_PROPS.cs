/*
 * Reads and writes the RTE-PLUGIN-PROPS element. ToXml emits an open tag with an optional xsi:type
 * and the S and T attributes, then each non-null reference child, then the close tag. FromXml
 * walks a scanner over the same layout in the same order. The public overloads call
 * Schema.Default() before delegating to internal overloads that work on a writer or scanner
 * already positioned inside a document. Parsing reads attributes first, then children in a fixed
 * order, and reports through bScanEndTag whether the caller still has to consume this element's
 * closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RTE_PLUGIN_PROPS;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	// RTE-PLUGIN-PROPS
	public unsafe partial class RTE_PLUGIN_PROPS : ARObjectBase
	{
        /// <summary>
        /// Both child references are optional: a null field is skipped on write and stays null when
        /// its element is absent on read.
        /// </summary>
        protected RTE_PLUGIN_PROPSASSOCIATED_CROSS_SW_CLUSTER_COM_RTE_PLUGIN_REF m_ASSOCIATED_CROSS_SW_CLUSTER_COM_RTE_PLUGIN_REF;
        protected RTE_PLUGIN_PROPSASSOCIATED_RTE_PLUGIN_REF m_ASSOCIATED_RTE_PLUGIN_REF;
        #region Properties
        public RTE_PLUGIN_PROPSASSOCIATED_CROSS_SW_CLUSTER_COM_RTE_PLUGIN_REF ASSOCIATED_CROSS_SW_CLUSTER_COM_RTE_PLUGIN_REF
		{
			get{return m_ASSOCIATED_CROSS_SW_CLUSTER_COM_RTE_PLUGIN_REF;}
			set{m_ASSOCIATED_CROSS_SW_CLUSTER_COM_RTE_PLUGIN_REF = value;}
		}
		public RTE_PLUGIN_PROPSASSOCIATED_RTE_PLUGIN_REF ASSOCIATED_RTE_PLUGIN_REF
		{
			get{return m_ASSOCIATED_RTE_PLUGIN_REF;}
			set{m_ASSOCIATED_RTE_PLUGIN_REF = value;}
		}
		#endregion
		/// <summary>
		/// Top-level entry point: it starts at indent 0 and appends CRLF after the close tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Schema.Default();
			ToXml( sbXml, sTag, sType,   0 );
            sbXml.Append('\r', '\n');
		}
		#region ToXml
		internal void ToXml(XmlStreamWriter sbXml, string sTag, string sType, int indent)
		{
            #region Capacity
            // Pre-sizes the writer from the tag and attribute lengths, allowing 8 units per
            // attribute character. For sTag "RTE-PLUGIN-PROPS" (16 chars) with S and T null, this
            // gives 5+16+5+5+16+12 = 59.
            int cap = 5 + sTag.Length // sTag + >
                + 5 + (m_S==null ? 0 : (m_S.Length) * 8)
                + 5 + (m_T==null ? 0 : (m_T.Length) * 8)
                + 16 // S T +
                + 12; // XSI:TYPE="
            sbXml.EnsureCapacity((uint)cap);
            #endregion
            #region Open_Tag
            sbXml.Append((char)RESERVED.LT);
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's expected type differs, as
            // when this object is written under a tag declared for another type.
            if(sType!="RTE-PLUGIN-PROPS")
            {
                sbXml.Append(" xsi:type=\"RTE-PLUGIN-PROPS\"");
            }
            #endregion
            #region Attributes
            // S and T are written only when non-null, each closed by a quote character.
            if( m_S != null )
            {
                sbXml.Append(" S=\"");
                sbXml.Append( new string( m_S.ToCharArray() ) );
                sbXml.Append(RESERVED.QUOT);
            }
            if( m_T != null )
            {
                sbXml.Append(" T=\"");
                sbXml.Append( new string( m_T.ToCharArray() ) );
                sbXml.Append(RESERVED.QUOT);
            }
            #endregion
            // A line break follows the open tag, then the children in the same order FromXml
            // expects them.
            sbXml.Append(RESERVED.GT, RESERVED.CR, RESERVED.LF);
            #region Sub_Tags
            if(m_ASSOCIATED_CROSS_SW_CLUSTER_COM_RTE_PLUGIN_REF != null)
            {
                m_ASSOCIATED_CROSS_SW_CLUSTER_COM_RTE_PLUGIN_REF.ToXml(sbXml, "ASSOCIATED-CROSS-SW-CLUSTER-COM-RTE-PLUGIN-REF", "RTE-PLUGIN-PROPSASSOCIATED-CROSS-SW-CLUSTER-COM-RTE-PLUGIN-REF");
            }
            if(m_ASSOCIATED_RTE_PLUGIN_REF != null)
            {
                m_ASSOCIATED_RTE_PLUGIN_REF.ToXml(sbXml, "ASSOCIATED-RTE-PLUGIN-REF", "RTE-PLUGIN-PROPSASSOCIATED-RTE-PLUGIN-REF");
            }
            #endregion
            #region Close_Tag
            sbXml.WriteCloseTag(sTag);
            #endregion
        }
        #endregion
        #region FromXml
        public static RTE_PLUGIN_PROPS FromXml(string sXml)
		{
			Schema.Default();
            using( XmlScanner s = new XmlScanner(sXml, "RTE-PLUGIN-PROPS", false) )
                return RTE_PLUGIN_PROPS.FromXml(s, out _);
		}
		/// <summary>
		/// Called with the scanner just past the element name. The out flag is true when the open
		/// tag ended with '&gt;', meaning the caller must still read the closing tag; otherwise it
		/// takes the result of EchtesEnde.
		/// </summary>
		internal static RTE_PLUGIN_PROPS FromXml(XmlScanner s, out bool bScanEndTag )
		{
            RTE_PLUGIN_PROPS o = new RTE_PLUGIN_PROPS();
            // Flags for attributes already seen, so a repeated S or T throws AttributeRedefined
            // instead of overwriting the first value.
            bool __bSc = false;
            bool __bAr = false;
            // Attribute loop: each pass skips whitespace and tries S= then T=, in either order. It
            // stops at '>' or '/>', and any other text goes to ExpectingAnyStartOfAV.
            while(true)
            {
                s.ScanSpace();
                s.ScanWrapAt(2);
                s.sE = "S";
                if(s.ASCCMP("S="))
                {
                    // Skips the two characters of "S=" so that ScanAValue starts at the quoted
                    // value.
                    s.ptr += 2;
                    if(__bSc)
                        throw new XmlScanException(Error.AttributeRedefined, "S", s.tA);
                    o.m_S = s.ScanAValue();
                    __bSc=true;
                    continue;
                }
                s.sE = "T";
                if(s.ASCCMP("T="))
                {
                    s.ptr += 2;
                    if(__bAr)
                        throw new XmlScanException(Error.AttributeRedefined, "T", s.tA);
                    o.m_T = s.ScanAValue();
                    __bAr=true;
                    continue;
                }
                if( (s.ASCCMP(">")) || (( s.ASCCMP("/")) && ( s.ASCCMP(">", 1))) )
                    break;
                s.ExpectingAnyStartOfAV();
            }
            s.sE = null;
			bScanEndTag = true;
			if( s.ASCCMP(">") )
                ++s.ptr;
			else 
                bScanEndTag = s.EchtesEnde();
			if( bScanEndTag )
			{
                s.ScanSpace();
				// Runs once and breaks at the end. Children are matched strictly in schema order,
				// each at most once, and an element that does not match leaves the scanner where
				// it is.
				for(;;)
				{
                    // Pushes the expected child name onto the scanner's tag stack, which is passed
                    // with thrown exceptions. It is popped after the attempt whether or not the
                    // child matched.
                    s.tA.Tag_++;
                    s.tA.Stack[s.tA.Tag_] = "ASSOCIATED-CROSS-SW-CLUSTER-COM-RTE-PLUGIN-REF";
                    // The match is '<' plus the 46-character name, 47 characters, followed by
                    // CheckTagnameDelim(47) on the next character; 48 is one more than the 47
                    // matched characters.
                    s.ScanWrapAt(48);
					if( s.ASCCMP("<")
                        && s.ASCCMP("ASSOCIATED-CROSS-SW-CLUSTER-COM-RTE-PLUGIN-REF", 1)
						&& s.CheckTagnameDelim(47) )
					{
                        s.ptr += 47;
                        bool bSubEnd;
						o.m_ASSOCIATED_CROSS_SW_CLUSTER_COM_RTE_PLUGIN_REF = RTE_PLUGIN_PROPSASSOCIATED_CROSS_SW_CLUSTER_COM_RTE_PLUGIN_REF.FromXml(s, out bSubEnd );
                        // The child's flag says whether its closing tag remains. Here "</" plus
                        // the name is 48 characters, followed by a required '>'.
                        if( bSubEnd )
                        {
                            s.ScanWrapAt(49);
                            if( !s.ASCCMP("</ASSOCIATED-CROSS-SW-CLUSTER-COM-RTE-PLUGIN-REF") )
                                s.ExpectingEndTag("ASSOCIATED-CROSS-SW-CLUSTER-COM-RTE-PLUGIN-REF");
                            s.ptr += 48;
                            if( s.sXml[s.ptr] == '>' )
                                s.ptr++;
                            else
                                s.ExpectingCloseBracket();
                        }
					}
					s.tA.Tag_--;
                    s.ScanSpace();
                    s.tA.Tag_++;
                    s.tA.Stack[s.tA.Tag_] = "ASSOCIATED-RTE-PLUGIN-REF";
                    // Same steps for the second child: 1 + 25 = 26 characters for the open tag, 27
                    // for the end tag, each wrap argument one more.
                    s.ScanWrapAt(27);
					if( s.ASCCMP("<")
						&& s.ASCCMP("ASSOCIATED-RTE-PLUGIN-REF", 1)
						&& s.CheckTagnameDelim(26) )
					{
                        s.ptr += 26;
                        bool bSubEnd;
						o.m_ASSOCIATED_RTE_PLUGIN_REF = RTE_PLUGIN_PROPSASSOCIATED_RTE_PLUGIN_REF.FromXml(s, out bSubEnd );
                        if( bSubEnd )
                        {
                            s.ScanWrapAt(28);
                            if( !s.ASCCMP("</ASSOCIATED-RTE-PLUGIN-REF") )
                                s.ExpectingEndTag("ASSOCIATED-RTE-PLUGIN-REF");
                            s.ptr += 27;
                            if( s.sXml[s.ptr] == '>' )
                                s.ptr++;
                            else
                                s.ExpectingCloseBracket();
                        }
					}
					s.tA.Tag_--;
                    s.ScanSpace();
					break;
				}

            }
            else
            {
                s.ScanSpace();
            }
			return o;
		}
        #endregion
	}
}

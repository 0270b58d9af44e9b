/*
 * Serializes a STATE-DEPENDENT-STARTUP-CONFIG element to XML text and parses it back with a
 * position-based character scanner. WriteElement writes the S and T attributes and then up to five
 * optional child elements in a fixed order, and each child writes itself through its own ToXml.
 * The parser reads the same two attributes and then tries each child slot once, in that same
 * order. For each child it finds, it hands the scanner to the child's FromXml and consumes the
 * child's closing tag when the child reports a body. Writer and reader must agree on tag names and
 * order, because a child is recognised only at its own slot.
 */
using XmlStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_STATE_DEPENDENT_STARTUP_CONFIG;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class STATE_DEPENDENT_STARTUP_CONFIG	: ARObjectBase
    {
	    /// <summary>
	    /// Each child element is optional. A null field means the element is left out on write, or
	    /// was absent on read.
	    /// </summary>
	    protected STATE_DEPENDENT_STARTUP_CONFIGEXECUTION_DEPENDENCYS		m_EXECUTION_DEPENDENCYS = null;
	    public STATE_DEPENDENT_STARTUP_CONFIGEXECUTION_DEPENDENCYS 	EXECUTION_DEPENDENCYS { get { return m_EXECUTION_DEPENDENCYS; } set { m_EXECUTION_DEPENDENCYS = value;} }
	    protected STATE_DEPENDENT_STARTUP_CONFIGFUNCTION_GROUP_STATE_IREFS		m_FUNCTION_GROUP_STATE_IREFS = null;
	    public STATE_DEPENDENT_STARTUP_CONFIGFUNCTION_GROUP_STATE_IREFS 	FUNCTION_GROUP_STATE_IREFS { get { return m_FUNCTION_GROUP_STATE_IREFS; } set { m_FUNCTION_GROUP_STATE_IREFS = value;} }
	    protected RESOURCE_CONSUMPTION		m_RESOURCE_CONSUMPTION = null;
	    public RESOURCE_CONSUMPTION 	RESOURCE_CONSUMPTION { get { return m_RESOURCE_CONSUMPTION; } set { m_RESOURCE_CONSUMPTION = value;} }
	    protected STATE_DEPENDENT_STARTUP_CONFIGRESOURCE_GROUP_REF		m_RESOURCE_GROUP_REF = null;
	    public STATE_DEPENDENT_STARTUP_CONFIGRESOURCE_GROUP_REF 	RESOURCE_GROUP_REF { get { return m_RESOURCE_GROUP_REF; } set { m_RESOURCE_GROUP_REF = value;} }
	    protected STATE_DEPENDENT_STARTUP_CONFIGSTARTUP_CONFIG_REF		m_STARTUP_CONFIG_REF = null;
	    public STATE_DEPENDENT_STARTUP_CONFIGSTARTUP_CONFIG_REF 	STARTUP_CONFIG_REF { get { return m_STARTUP_CONFIG_REF; } set { m_STARTUP_CONFIG_REF = value;} }

	    /// <summary>
	    /// Public entry point that writes the element and then a CRLF line break after its closing
	    /// tag.
	    /// </summary>
	    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	    {
            DevUtils.Logger.EnterMethod();
		    WriteElement(sbXml, sTag, sType);
		    sbXml.Append('\r', '\n');
	    }

	    internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
	    {
		    int	len;
		    // Capacity estimate reserved up front: fixed slack for the brackets, attribute names
		    // and xsi:type, plus eight chars per attribute character. For sTag "X" with S "ab" and
		    // no T, it is 5+1+5+16+5+0+30+12 = 74. Child elements are not counted in this
		    // estimate.
		    len = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 30 + 12;

		    sbXml.EnsureFreePos((uint)len);	// Vorhandenen Speicher sofort vergrößern

		    sbXml.Append('<');
		    sbXml.Append(sTag);

		    // The xsi:type attribute is written only when the declared type passed by the caller
		    // differs from this element's own type name.
		    if (sType != "STATE-DEPENDENT-STARTUP-CONFIG")
			    sbXml.Append(" xsi:type=\"STATE-DEPENDENT-STARTUP-CONFIG\"");
		    // S and T go through AppendEx, not Append. Each is written only when non-null, so an
		    // empty string still produces S="".
		    if (m_S != null)
		    {
			    sbXml.Append(" S=\"");
			    sbXml.AppendEx(m_S);
			    sbXml.Append('\"');
		    }
		    if (m_T != null)
		    {
			    sbXml.Append(" T=\"");
			    sbXml.AppendEx(m_T);
			    sbXml.Append('\"');
		    }

            sbXml.Append('>', '\r', '\n');
		
            // Children are written in the order the parser expects. Reordering them here breaks
            // FromXml, which tries each slot only once.
            if (m_EXECUTION_DEPENDENCYS != null)
                m_EXECUTION_DEPENDENCYS.ToXml(sbXml, "EXECUTION-DEPENDENCYS");
            if (m_FUNCTION_GROUP_STATE_IREFS != null)
                m_FUNCTION_GROUP_STATE_IREFS.ToXml(sbXml, "FUNCTION-GROUP-STATE-IREFS");
            if (m_RESOURCE_CONSUMPTION != null)
                m_RESOURCE_CONSUMPTION.ToXml(sbXml, "RESOURCE-CONSUMPTION", "RESOURCE-CONSUMPTION");
            if (m_RESOURCE_GROUP_REF != null)
                m_RESOURCE_GROUP_REF.ToXml(sbXml, "RESOURCE-GROUP-REF", "STATE-DEPENDENT-STARTUP-CONFIGRESOURCE-GROUP-REF");
            if (m_STARTUP_CONFIG_REF != null)
                m_STARTUP_CONFIG_REF.ToXml(sbXml, "STARTUP-CONFIG-REF", "STATE-DEPENDENT-STARTUP-CONFIGSTARTUP-CONFIG-REF");

		    sbXml.Append("</", sTag, ">");
	    }

        /// <summary>
        /// Parses a standalone string whose root tag is expected to be
        /// STATE-DEPENDENT-STARTUP-CONFIG. The using block disposes the scanner, and the end-tag
        /// flag is discarded here.
        /// </summary>
        public static STATE_DEPENDENT_STARTUP_CONFIG	FromXml(string sXml)
        {
            DevUtils.Logger.EnterMethod();
		    using (XmlStream s = new XmlStream(sXml, "STATE-DEPENDENT-STARTUP-CONFIG", false))
		    {
                bool bScanEndTag;
			    return FromXml(s, out bScanEndTag);
		    }
	    }

        /// <summary>
        /// Compares text.Length chars at p with no bounds check, so callers must first make that
        /// many chars available with EnsureFree.
        /// </summary>
        private unsafe static bool TextAt(char* p, string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Entered with s.pos just after the element name. On return, bScanEndTag tells the caller
        /// whether the element had a body whose closing tag the caller must still consume, as this
        /// method does for its own children below.
        /// </summary>
        internal unsafe static STATE_DEPENDENT_STARTUP_CONFIG			FromXml(XmlStream s, out bool bScanEndTag)
	    {
		    STATE_DEPENDENT_STARTUP_CONFIG	o = new STATE_DEPENDENT_STARTUP_CONFIG();
		    // These counters turn a repeated S or T attribute into an Obj_DblAttr error.
		    SByte					bS_Seen = 0;
		    SByte					bT_Seen = 0;

		    while (true)
		    {
			    s.ScanTagEnd(); // Vorwärtsscan der beiden Attribute notwendig (könnten aber auch n mal geschrieben worden sein)
			    s.EnsureFree(2);
			    s.TagAttributeName = "S";
			    // An attribute matches only when its name is followed directly by '='. A name such
			    // as SX fails the second test and falls through to the unknown-attribute skip.
			    if (s.buffer[s.pos] == 'S' && s.buffer[s.pos + 1] == '=')
			    {
				    s.pos += 2;
                    if (bS_Seen != 0)
                        throw new XmlScanException(Error.Obj_DblAttr, "S", s.linenumber);
				    o.m_S = s.ScanAttrValue();
				    bS_Seen++;
				    continue;
			    }
			    s.TagAttributeName = "T";
			    if (s.buffer[s.pos] == 'T' && s.buffer[s.pos + 1] == '=')
			    {
				    s.pos += 2;
                    if (bT_Seen != 0)
                        throw new XmlScanException(Error.Obj_DblAttr, "T", s.linenumber);
				    o.m_T = s.ScanAttrValue();
				    bT_Seen++;
				    continue;
			    }
			    // Both '>' and '/>' end the attribute list. The EnsureFree(2) above makes this
			    // two-character look-ahead valid.
			    if ((s.buffer[s.pos] == '>') || ((s.buffer[s.pos] == '/') && (s.buffer[s.pos + 1] == '>')))
				    break;

                // Unknown attributes are skipped rather than rejected, and the loop then tests the
                // next one.
                s.ScanUnknownAttrValue();
	        }
	        s.TagAttributeName = null;

	        // Stays true for the plain '>' case, meaning a body and an end tag follow. Only
	        // ScanTagStart can turn it false.
	        bScanEndTag = true;

	        // Tag reinsteigen
	        if (s.buffer[s.pos] == '>')
                s.pos++;	// Kurze Form
	        else
                bScanEndTag = s.ScanTagStart();	// Entweder   /> (bScanEndTag = false) oder  >

            if (bScanEndTag)
            {
                s.ScanTagEnd();
                // Each slot pushes its expected tag name onto s.tags at s.deep before the
                // look-ahead. It pops the name afterwards, whether or not the child was present.
                s.deep++;
                s.tags[s.deep] = "EXECUTION-DEPENDENCYS";
                // 23 chars: '<', the 21-char name, and one more char that IsNameEnd(22) inspects.
                s.EnsureFree(23);
                // The single-char test on 'E' is a cheap filter before the full TextAt comparison,
                // which starts after the '<'.
                if ((s.buffer[s.pos] == '<') && (s.buffer[s.pos + 1] == 'E') && TextAt(s.buffer + s.pos + 1, "EXECUTION-DEPENDENCYS") && s.IsNameEnd(22))
                {
                    // Skips '<' and the name so the child's FromXml starts at its attributes,
                    // matching this method's own entry contract.
                    s.pos += 22;
                    Boolean bNested;
                    o.m_EXECUTION_DEPENDENCYS = STATE_DEPENDENT_STARTUP_CONFIGEXECUTION_DEPENDENCYS.FromXml(s, out bNested);
                    // When bNested is true the child had a body, so its closing tag is checked and
                    // consumed here. The 24 chars cover "</", the 21-char name and the char after
                    // it.
                    if (bNested)
                    {
                        s.EnsureFree(24);
                        if (!TextAt(s.buffer + s.pos, "</EXECUTION-DEPENDENCYS"))
                            s.XmlError_EndTagExpected("EXECUTION-DEPENDENCYS");
                        s.pos+=23;
                        // Anything other than an immediate '>' after the closing name is handed to
                        // SkipToTagEnd.
                        if (s.buffer[s.pos] == '>') 
                            s.pos++;	// Kurze Form
                        else 
                            s.SkipToTagEnd();
                    }
                }
                s.deep--;

                // The remaining slots repeat the same pattern. For a name of length n, the sizes
                // are n+2 for the opening look-ahead, n+1 for IsNameEnd and the skip, and n+3 and
                // n+2 for the closing tag. For RESOURCE-GROUP-REF, n = 18 gives 20, 19, 21 and 20.
                s.ScanTagEnd();
                s.deep++;
                s.tags[s.deep] = "FUNCTION-GROUP-STATE-IREFS";
                s.EnsureFree(28);
                if ((s.buffer[s.pos] == '<') && (s.buffer[s.pos + 1] == 'F') && TextAt(s.buffer + s.pos + 1, "FUNCTION-GROUP-STATE-IREFS") && s.IsNameEnd(27))
                {
                    s.pos += 27;
                    Boolean bNested;
                    o.m_FUNCTION_GROUP_STATE_IREFS = STATE_DEPENDENT_STARTUP_CONFIGFUNCTION_GROUP_STATE_IREFS.FromXml(s, out bNested);
                    if (bNested)
                    {
                        s.EnsureFree(29);
                        if (!TextAt(s.buffer + s.pos, "</FUNCTION-GROUP-STATE-IREFS"))
                            s.XmlError_EndTagExpected("FUNCTION-GROUP-STATE-IREFS");
                        s.pos+=28;
                        if (s.buffer[s.pos] == '>') 
                            s.pos++;	// Kurze Form
                        else 
                            s.SkipToTagEnd();
                    }
                }
                s.deep--;

                s.ScanTagEnd();
                s.deep++;
                s.tags[s.deep] = "RESOURCE-CONSUMPTION";
                s.EnsureFree(22);
                if ((s.buffer[s.pos] == '<') && (s.buffer[s.pos + 1] == 'R') && TextAt(s.buffer + s.pos + 1, "RESOURCE-CONSUMPTION") && s.IsNameEnd(21))
                {
                    s.pos += 21;
                    Boolean bNested;
                    o.m_RESOURCE_CONSUMPTION = RESOURCE_CONSUMPTION.FromXml(s, out bNested);
                    if (bNested)
                    {
                        s.EnsureFree(23);
                        if (!TextAt(s.buffer + s.pos, "</RESOURCE-CONSUMPTION"))
                            s.XmlError_EndTagExpected("RESOURCE-CONSUMPTION");
                        s.pos+=22;
                        if (s.buffer[s.pos] == '>') 
                            s.pos++;	// Kurze Form
                        else 
                            s.SkipToTagEnd();
                    }
                }
                s.deep--;

                s.ScanTagEnd();
                s.deep++;
                s.tags[s.deep] = "RESOURCE-GROUP-REF";
                s.EnsureFree(20);
                if ((s.buffer[s.pos] == '<') && (s.buffer[s.pos + 1] == 'R') && TextAt(s.buffer + s.pos + 1, "RESOURCE-GROUP-REF") && s.IsNameEnd(19))
                {
                    s.pos += 19;
                    Boolean bNested;
                    o.m_RESOURCE_GROUP_REF = STATE_DEPENDENT_STARTUP_CONFIGRESOURCE_GROUP_REF.FromXml(s, out bNested);
                    if (bNested)
                    {
                        s.EnsureFree(21);
                        if (!TextAt(s.buffer + s.pos, "</RESOURCE-GROUP-REF"))
                            s.XmlError_EndTagExpected("RESOURCE-GROUP-REF");
                        s.pos+=20;
                        if (s.buffer[s.pos] == '>') 
                            s.pos++;	// Kurze Form
                        else 
                            s.SkipToTagEnd();
                    }
                }
                s.deep--;

                s.ScanTagEnd();
                s.deep++;
                s.tags[s.deep] = "STARTUP-CONFIG-REF";
                s.EnsureFree(20);
                if ((s.buffer[s.pos] == '<') && (s.buffer[s.pos + 1] == 'S') && TextAt(s.buffer + s.pos + 1, "STARTUP-CONFIG-REF") && s.IsNameEnd(19))
                {
                    s.pos += 19;
                    Boolean bNested;
                    o.m_STARTUP_CONFIG_REF = STATE_DEPENDENT_STARTUP_CONFIGSTARTUP_CONFIG_REF.FromXml(s, out bNested);
                    if (bNested)
                    {
                        s.EnsureFree(21);
                        if (!TextAt(s.buffer + s.pos, "</STARTUP-CONFIG-REF"))
                            s.XmlError_EndTagExpected("STARTUP-CONFIG-REF");
                        s.pos+=20;
                        if (s.buffer[s.pos] == '>') 
                            s.pos++;	// Kurze Form
                        else 
                            s.SkipToTagEnd();
                    }
                }
                s.deep--;

                // After the last slot the scanner is advanced once more. Consuming this element's
                // own closing tag is left to the caller when bScanEndTag is true.
                s.ScanTagEnd();
            }
            else
                s.ScanTagEnd();

            // Children absent from the input stay null in the returned object.
            return (o);
	    }
    }

}

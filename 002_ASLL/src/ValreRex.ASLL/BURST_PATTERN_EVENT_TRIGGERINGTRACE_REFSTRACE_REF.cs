/*
 * Writes and reads one TRACE-REF element that carries a required DEST enum attribute, optional
 * string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text value. The S to INDEX fields
 * are not declared in this class and come from its base class chain. WriteXml estimates the output
 * size first, then writes the start tag, an xsi:type attribute when needed, the attributes that
 * are set, the escaped text and the end tag. FromXml loops over the attributes in any order,
 * matching each name by fixed-offset character comparisons and rejecting duplicates and unknown
 * names. It then requires DEST and reads the text content.
 */
using ValreRex.Xml.Dialects.File_BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFSTRACE_REF;
namespace ValreRex.ASLL
{
    using System;

    public class BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFSTRACE_REF : ARRefBase
    {
        /// <summary>
        /// Property for Xml Attribute DEST
        /// </summary>
        protected TRACEABLE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element
        /// </summary>
        protected string m_Value;
        public TRACEABLE__SUBTYPES_ENUM DEST
        {
            set
            {
                m_DEST = value;
            }
            get
            {
                return m_DEST;
            }
        }
        public string Value
        {
            set
            {
                m_Value = value;
            }
            get
            {
                return m_Value;
            }
        }
        /// <summary>
        /// Overrides the base class entry point: runs RuntimeGuard.Check, writes the element and
        /// adds CR LF.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) 
        {
            // Each attribute reserves its fixed overhead plus 8 per value character, to leave room
            // for escaping. For example, S=" a<b" costs 5 + 3×8 = 29.
            int iLen = 5+sTag.Length;
            iLen += 8+33;

            // The constant parts are the attribute text without its value. ' S=""' and ' T=""' are
            // 5 characters, ' BASE=""' is 8, ' BLUEPRINT-VALUE=""' is 19 and ' INDEX=""' is 9.
            iLen += 5+(m_S != null ? m_S.Length*8 : 0);
            iLen += 5+(m_T != null ? m_T.Length*8 : 0);
            iLen += 8+(m_BASE != null ? m_BASE.Length*8 : 0);
            iLen += 19+(m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0);
            iLen += 9+(m_INDEX != null ? m_INDEX.Length*8 : 0);

            // 49 is the length of the type name, and 12 covers ' xsi:type="' and the closing
            // quote. This reserves room for the xsi:type attribute whether or not it is written.
            iLen += 49 +12;
            sbXml.EnsureCapacity((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this class's
            // name. The TRACE-REFS container passes this exact name, so the attribute is left out
            // there.
            if (sType != "BURST-PATTERN-EVENT-TRIGGERINGTRACE-REFSTRACE-REF")
                sbXml.Append(" xsi:type=\"BURST-PATTERN-EVENT-TRIGGERINGTRACE-REFSTRACE-REF\"");

    	    sbXml.Append(" DEST=\"");
    	    // The enum's integer value indexes EnumNames.TraceableSubtypes. A value of 18 or more
    	    // leaves DEST as an empty quoted value.
    	    if ((int)m_DEST < 18)
    	    	sbXml.AppendFast(EnumNames.TraceableSubtypes[(int)m_DEST]);
    	    sbXml.Append('"');
            // Optional attributes that are null are left out completely. An empty string still
            // writes the attribute with empty quotes.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null Value writes the start tag directly followed by the end tag.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }
        public static BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFSTRACE_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner(sXml, "TRACE-REF", false)) 
            {
                bool bScanEndTag;
                return FromXml(scan, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the cursor just after the tag name, at the attribute list. The bhas flags record
        /// which attributes were already seen, so duplicates can be rejected.
        /// </summary>
        internal static unsafe BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFSTRACE_REF FromXml(global::Native.XmlStreamScanner scan, out bool bScanEndTag) 
        {
            BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFSTRACE_REF m = new BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFSTRACE_REF();
            bool bhas_DEST = false;
            bool bhas_S = false;
            bool bhas_T = false;
            bool bhas_BASE = false;
            bool bhas_BLUEPRINT_VALUE = false;
            bool bhas_INDEX = false;
            while (true) 
            {
                scan.SkipWhiteSpace();
                scan.EnsureCapacity(16);
                // ExceptionParameter is set before each test so that a scanner error names the
                // attribute being tried. It is cleared once the attribute loop ends.
                scan.ExceptionParameter = "DEST";
                // The cheap second-character check runs first. A 64-bit read then compares four
                // characters, and '=' must follow at offset 4. The match advances 5 characters,
                // past the name and '='.
                if ( scan.m__pcin[scan.m_iIndex+1] == 'E'
                    && *(long*)(scan.m__pcin + scan.m_iIndex) == 23644254530502724L
                    && scan.m__pcin[scan.m_iIndex+4] == '=')
                {
                    scan.m_iIndex += 5;
                    if (bhas_DEST)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributesDuplicated, "DEST", scan.m_pcElementFirst);
                    // The quoted value is mapped to the enum through the same name table that
                    // WriteXml uses.
                    m.m_DEST = (TRACEABLE__SUBTYPES_ENUM)scan.ToEnum(EnumNames.TraceableSubtypes);
                    bhas_DEST = true;
                }
                else
                {
                    scan.ExceptionParameter = "S";
                    // One 32-bit read covers a one-letter name together with the character after
                    // it. The match advances by 2.
                    if ( *(uint*)(scan.m__pcin + scan.m_iIndex) == 3997779u)
                    {
                        scan.m_iIndex += 2;
                        // string: S
                        if (bhas_S)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributesDuplicated, "S", scan.m_pcElementFirst);
                        // m_sScanString reads the attribute value that follows.
                        m.m_S = scan.m_sScanString();
                        bhas_S = true;
                    }
                    else
                    {
                        scan.ExceptionParameter = "T";
                        if ( *(uint*)(scan.m__pcin + scan.m_iIndex) == 3997780u)
                        {
                            scan.m_iIndex += 2;
                            // string: T
                            if (bhas_T)
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributesDuplicated, "T", scan.m_pcElementFirst);
                            m.m_T = scan.m_sScanString();
                            bhas_T = true;
                        }
                        else
                        {
                            scan.ExceptionParameter = "BASE";
                            if ( scan.m__pcin[scan.m_iIndex+1] == 'A'
                                && *(long*)(scan.m__pcin + scan.m_iIndex) == 19422129879580738L
                                && scan.m__pcin[scan.m_iIndex+4] == '=')
                            {
                                scan.m_iIndex += 5;
                                // string: BASE
                                if (bhas_BASE)
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributesDuplicated, "BASE", scan.m_pcElementFirst);
                                m.m_BASE = scan.m_sScanString();
                                bhas_BASE = true;
                            }
                            else
                            {
                                scan.ExceptionParameter = "BLUEPRINT-VALUE";
                                // Four overlapping 64-bit reads cover the 15-character name plus
                                // '=', which is why the cursor then moves by 16.
                                if ( scan.m__pcin[scan.m_iIndex+1] == 'L'
                                    && *(long*)(scan.m__pcin + scan.m_iIndex) == 19422138470236226L
                                    && *(long*)(scan.m__pcin + scan.m_iIndex + 4) == 21955361721417808L
                                    && *(long*)(scan.m__pcin + scan.m_iIndex + 8) == 18296242856329300L
                                    && *(long*)(scan.m__pcin + scan.m_iIndex + 12) == 17170269937664076L)
                                {
                                    scan.m_iIndex += 16;
                                    // string: BLUEPRINT_VALUE
                                    if (bhas_BLUEPRINT_VALUE)
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributesDuplicated, "BLUEPRINT-VALUE", scan.m_pcElementFirst);
                                    m.m_BLUEPRINT_VALUE = scan.m_sScanString();
                                    bhas_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    scan.ExceptionParameter = "INDEX";
                                    // A 64-bit read and a 32-bit read together cover the
                                    // five-letter name and '=', and the match advances 6.
                                    if ( scan.m__pcin[scan.m_iIndex+1] == 'N'
                                        && *(long*)(scan.m__pcin + scan.m_iIndex) == 19422065455923273L
                                        && *(uint*)(scan.m__pcin + scan.m_iIndex + 4) == 3997784u)
                                    {
                                        scan.m_iIndex += 6;
                                        // string: INDEX
                                        if (bhas_INDEX)
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributesDuplicated, "INDEX", scan.m_pcElementFirst);
                                        m.m_INDEX = scan.m_sScanString();
                                        bhas_INDEX = true;
                                    }
                                    else
                                    {
                                        // '>' or '/>' ends the attribute list. Any other text that
                                        // matches no known attribute is reported through
                                        // ScanAttributeFailed.
                                        if (scan.m__pcin[scan.m_iIndex] == '>'
                                            || (scan.m__pcin[scan.m_iIndex] == '/' && scan.m__pcin[scan.m_iIndex+1] == '>'))
                                            break;
                                        scan.ScanAttributeFailed();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            scan.ExceptionParameter = null;
            // DEST is mandatory. Without it, parsing throws AttributesMissing, naming this element
            // type.
            if (!bhas_DEST)
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributesMissing, "BURST-PATTERN-EVENT-TRIGGERINGTRACE-REFSTRACE-REF", scan.m_pcElementFirst);
            bScanEndTag = true;
            // A '>' right here means text content follows. Otherwise m_bScanContentTag decides,
            // and the out flag passes that decision on to the caller.
            if (scan.m__pcin[scan.m_iIndex] == '>')
                scan.m_iIndex += 1;
            else 
            {
                bScanEndTag = scan.m_bScanContentTag();
            }
            if (bScanEndTag)
            {
                // The value is built from m_s0ScanSimpleString followed by m_sScanText. The end
                // tag is left for the caller to consume.
                string text0 = scan.m_s0ScanSimpleString();
                m.m_Value = text0+scan.m_sScanText();
                scan.SkipWhiteSpace();
            }
            else
            {
                // Without content, Value stays null, so writing it back produces an element with
                // no text.
                scan.SkipWhiteSpace();
            }
            return m; 
        }
    }
}

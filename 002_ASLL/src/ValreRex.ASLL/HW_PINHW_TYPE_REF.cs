/*
 * Converts an HW-PINHW-TYPE-REF reference between its object form and XML text. ToXml and
 * WriteXmlContent write one element whose attributes come from the DEST enum and the optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX strings, with Value as the text body. FromXml(string) wraps
 * the text in a scanner and hands it to the scanner-based FromXml, which accepts attributes in any
 * order by comparing raw characters at the scanner offset and then reads the text body. DEST is
 * the one attribute the reader demands. Absent string attributes stay null and are omitted again
 * on write.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_PINHW_TYPE_REF;
using System;
using System.Xml;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>HW-PINHW-TYPE-REF (AUTOSAR)</summary>
    public partial class HW_PINHW_TYPE_REF : ARRefBase
    {

        /// <summary>
        /// Starts at enum value 0. The writer always emits a DEST attribute, so an instance whose
        /// DEST was never set still writes one, with its text taken from entry 0 of
        /// EnumStrings.HW_TYPE__SUBTYPES.
        /// </summary>
        protected ValreRex.ASLL.HW_TYPE__SUBTYPES_ENUM m_DEST = 0;
        /// <summary>Attribute: DEST</summary>
        public ValreRex.ASLL.HW_TYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

        /// <summary>
        /// Element text. A null value writes an empty body between start and end tag. The reader
        /// sets it only when the start tag is not self-closing.
        /// </summary>
        protected string m_Value;
        public string Value { get { return m_Value; } set { m_Value = value; } }


        #region ToXml

        /// <inheritdoc/>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The guard runs before anything is appended, so if it throws the writer is left
            // untouched.
            RuntimeGuard.Check();
            WriteXmlContent(sbXml, sTag, sType);
            // WriteXmlContent writes no line break of its own; only ToXml appends CR LF after the
            // end tag.
            sbXml.write("\r\n");
        }


        /// <summary>
        /// sType is the type name the caller expects at this position. When it differs from
        /// HW-PINHW-TYPE-REF, an xsi:type attribute names the actual type.
        /// </summary>
        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate adds fixed character counts to 8 per character of each non-null
            // attribute string. With all strings null and the 17-character tag HW-PINHW-TYPE-REF
            // it is 5+17+90 = 112; setting S to a 2-character string raises it to 128.
            int sz = (5 + (sTag.Length)) + 8 + 7 + 5 + (m_S != null ? m_S.Length * 8 : 0)
                     + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                     + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9
                     + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 17 + 12;
            // Capacity is reserved once, before the start tag is written.
            sbXml.AssureFreeCapacity(((uint)(sz)));
            sbXml.Put('<');
            sbXml.write(sTag);
            if (sType != ("HW-PINHW-TYPE-REF"))
            {
                sbXml.write(" xsi:type=");
                sbXml.Put('"');
                sbXml.write("HW-PINHW-TYPE-REF");
                sbXml.Put('"');
            }

            sbXml.write(" DEST=");
            sbXml.Put('"');
            if ((((int)(m_DEST)) < 1))
            {
                sbXml.WriteRaw((EnumStrings.HW_TYPE__SUBTYPES[((int)(m_DEST))]));
            }

            sbXml.Put('"');
            // Each optional attribute appears only when its string is non-null, so an empty string
            // still yields an attribute with an empty value. Values go through
            // WriteWithControlCharsAndXMLMasking_Aaltf rather than plain write.
            if ((m_S != null))
            {
                sbXml.write(" S=");
                sbXml.Put('"');
                sbXml.WriteWithControlCharsAndXMLMasking_Aaltf(m_S);
                sbXml.Put('"');
            }

            if ((m_T != null))
            {
                sbXml.write(" T=");
                sbXml.Put('"');
                sbXml.WriteWithControlCharsAndXMLMasking_Aaltf(m_T);
                sbXml.Put('"');
            }

            if ((m_BASE != null))
            {
                sbXml.write(" BASE=");
                sbXml.Put('"');
                sbXml.WriteWithControlCharsAndXMLMasking_Aaltf(m_BASE);
                sbXml.Put('"');
            }

            if ((m_BLUEPRINT_VALUE != null))
            {
                sbXml.write(" BLUEPRINT-VALUE=");
                sbXml.Put('"');
                sbXml.WriteWithControlCharsAndXMLMasking_Aaltf(m_BLUEPRINT_VALUE);
                sbXml.Put('"');
            }

            if ((m_INDEX != null))
            {
                sbXml.write(" INDEX=");
                sbXml.Put('"');
                sbXml.WriteWithControlCharsAndXMLMasking_Aaltf(m_INDEX);
                sbXml.Put('"');
            }

            // The start tag is always closed with '>' and an explicit end tag follows even when
            // Value is null, so this writer never produces the self-closing form.
            sbXml.Put('>');
            if ((m_Value != null))
            {
                sbXml.WriteWithControlCharsAndXMLMasking_Aaltf(m_Value);
            }

            sbXml.WriteEndTag(sTag);
        }



        #endregion ToXml


        #region FromXml
        /// <summary>
        /// Parses a standalone string with a scanner built for the tag name HW-TYPE-REF. The using
        /// block disposes the scanner after parsing, and the end-tag flag from the inner call is
        /// discarded.
        /// </summary>
        public static ValreRex.ASLL.HW_PINHW_TYPE_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "HW-TYPE-REF", false))
            {
                bool scanEndTag;
                return FromXml(s, out scanEndTag);
            }
        }


        /// <summary>
        /// Expects the scanner inside the start tag, just after the element name. bScanEndTag comes
        /// back true when the tag ended with '&gt;' or when ScanExpectedElementEnd reports a body
        /// to read.
        /// </summary>
        internal static unsafe HW_PINHW_TYPE_REF FromXml(
            XmlStreamReader s,
            out bool bScanEndTag)
        {
            ValreRex.ASLL.HW_PINHW_TYPE_REF v = new ValreRex.ASLL.HW_PINHW_TYPE_REF();

            // One flag per attribute. Each flag turns false on first sight, so a repeat throws
            // ERR_DUPLICATE_ATTRIBUTE_ after the name is consumed. DEST's flag is checked again
            // after the loop.
            bool bUnseenDESTAttr = true;
            bool bUnseenSAttr = true;
            bool bUnseenTAttr = true;
            bool bUnseenBASEAttr = true;
            bool bUnseenBLUEPRINT_VALUEAttr = true;
            bool bUnseenINDEXAttr = true;
            // Each pass skips whitespace and tests the known attributes in turn. After one is
            // consumed, continue restarts the tests from the top. The loop ends only at '>' or
            // '/>'.
            while (true)
            {
                s.SkipWs();
                // Makes 16 characters available for the unchecked pointer reads below. The longest
                // test reads a 64-bit value at offset 12, which covers characters 12 to 15.
                s.ReceiveCapacity(16);
                // CurrentChild is updated before each test and reset to null once the loop ends.
                s.CurrentChild = "DEST";
                // The input is read in place as 16-bit characters: first a single-character test,
                // then a 64-bit read covering four characters, then the '=' at offset 4. A match
                // advances the offset by 5, past the name and '='.
                if ((((char)(*(char*)(s.m_pInput + s.m_nInputOffset + 1)) == 'E')
                         && ((long)(*(long*)(s.m_pInput + s.m_nInputOffset)) == 23644254530502724)
                         && ((char)(*(char*)(s.m_pInput + s.m_nInputOffset + 4)) == '=')))
                {
                    s.m_nInputOffset = s.m_nInputOffset + 5;
                    if (!bUnseenDESTAttr)
                    {
                        throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE_,
                                                   "DEST", s.InputPos);
                    }

                    // ScanEnum is given the same EnumStrings table the writer indexes, and its
                    // result is cast to the enum type.
                    v.m_DEST = ((@ValreRex.ASLL.HW_TYPE__SUBTYPES_ENUM)(s.ScanEnum(EnumStrings.HW_TYPE__SUBTYPES)));
                    bUnseenDESTAttr = false;
                    continue;
                }

                s.CurrentChild = "S";
                // One 32-bit read compares two characters at once; a match advances the offset by
                // 2.
                if (((uint)(*(uint*)(s.m_pInput + s.m_nInputOffset)) == 3997779U))
                {
                    s.m_nInputOffset = s.m_nInputOffset + 2;
                    if (!bUnseenSAttr)
                    {
                        throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE_,
                                                   "S", s.InputPos);
                    }

                    v.m_S = s.ScanString();
                    bUnseenSAttr = false;
                    continue;
                }

                s.CurrentChild = "T";
                if (((uint)(*(uint*)(s.m_pInput + s.m_nInputOffset)) == 3997780U))
                {
                    s.m_nInputOffset = s.m_nInputOffset + 2;
                    if (!bUnseenTAttr)
                    {
                        throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE_,
                                                   "T", s.InputPos);
                    }

                    v.m_T = s.ScanString();
                    bUnseenTAttr = false;
                    continue;
                }

                s.CurrentChild = "BASE";
                if ((((char)(*(char*)(s.m_pInput + s.m_nInputOffset + 1)) == 'A')
                         && ((long)(*(long*)(s.m_pInput + s.m_nInputOffset)) == 19422129879580738)
                         && ((char)(*(char*)(s.m_pInput + s.m_nInputOffset + 4)) == '=')))
                {
                    s.m_nInputOffset = s.m_nInputOffset + 5;
                    if (!bUnseenBASEAttr)
                    {
                        throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE_,
                                                   "BASE", s.InputPos);
                    }

                    v.m_BASE = s.ScanString();
                    bUnseenBASEAttr = false;
                    continue;
                }

                s.CurrentChild = "BLUEPRINT-VALUE";
                // Four 64-bit reads at offsets 0, 4, 8 and 12 cover 16 characters, and the
                // single-character test at offset 1 comes first. A match advances the offset by
                // all 16.
                if ((((char)(*(char*)(s.m_pInput + s.m_nInputOffset + 1)) == 'L')
                         && ((long)(*(long*)(s.m_pInput + s.m_nInputOffset)) == 19422138470236226)
                         && ((long)(*(long*)(s.m_pInput + s.m_nInputOffset + 4)) == 21955361721417808)
                         && ((long)(*(long*)(s.m_pInput + s.m_nInputOffset + 8)) == 18296242856329300)
                         && ((long)(*(long*)(s.m_pInput + s.m_nInputOffset + 12)) == 17170269937664076)
                    ))
                {
                    s.m_nInputOffset = s.m_nInputOffset + 16;
                    if (!bUnseenBLUEPRINT_VALUEAttr)
                    {
                        throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE_,
                                                   "BLUEPRINT-VALUE", s.InputPos);
                    }

                    v.m_BLUEPRINT_VALUE = s.ScanString();
                    bUnseenBLUEPRINT_VALUEAttr = false;
                    continue;
                }

                s.CurrentChild = "INDEX";
                // A 64-bit read and a 32-bit read at offset 4 cover 6 characters, matching the
                // 6-character advance below.
                if ((((char)(*(char*)(s.m_pInput + s.m_nInputOffset + 1)) == 'N')
                         && ((long)(*(long*)(s.m_pInput + s.m_nInputOffset)) == 19422065455923273)
                         && ((uint)(*(uint*)(s.m_pInput + s.m_nInputOffset + 4)) == 3997784U)))
                {
                    s.m_nInputOffset = s.m_nInputOffset + 6;
                    if (!bUnseenINDEXAttr)
                    {
                        throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE_,
                                                   "INDEX", s.InputPos);
                    }

                    v.m_INDEX = s.ScanString();
                    bUnseenINDEXAttr = false;
                    continue;
                }

                // Neither '>' nor '/>' is consumed here; the code after the loop tells the two
                // apart.
                if (((*(char*)(s.m_pInput + s.m_nInputOffset) == '>')
                         || ((*(char*)(s.m_pInput + s.m_nInputOffset) == '/')
                                && ((char)(*(char*)(s.m_pInput + s.m_nInputOffset + 1)) == '>'))))
                {
                    break;
                }

                // Input that is neither a known attribute nor the end of the tag is passed to
                // AbortOnKwAttrib.
                s.AbortOnKwAttrib();
            }

            s.CurrentChild = null;
            // DEST is required. Reaching the tag end without it raises ERR_INCOMPLETE_ELEMENT.
            if (bUnseenDESTAttr)
            {
                throw new XmlScanException(Error.ERR_INCOMPLETE_ELEMENT,
                                           "HW-PINHW-TYPE-REF", s.InputPos);
            }

            bScanEndTag = true;
            // A plain '>' means a body follows and is consumed here. Otherwise
            // ScanExpectedElementEnd handles the tag end, and its result decides whether a body is
            // read.
            if (*(char*)(s.m_pInput + s.m_nInputOffset) == '>') { ++s.m_nInputOffset; } else { bScanEndTag = s.ScanExpectedElementEnd(); }
            if (bScanEndTag)
            {
                // Value is the text before the next start tag joined with the result of
                // CheckForNextChild. A self-closing element leaves Value null.
                string text = s.ScanTextBeforeStartTag();
                v.m_Value = text + s.CheckForNextChild();
                s.SkipWs();
            }
            else { s.SkipWs(); }

            return (v);
        } // FromXml


        #endregion FromXml


    } // class HW_PINHW_TYPE_REF

} // namespace ValreRex.ASLL

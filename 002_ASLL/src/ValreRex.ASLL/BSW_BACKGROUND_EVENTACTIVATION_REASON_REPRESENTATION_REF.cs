/*
 * Serializes and parses one reference element whose DEST attribute holds an enumeration value,
 * with optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and text content kept in Value.
 * ToXml wraps WriteXml and adds a line break; WriteXml reserves buffer space, then writes the
 * start tag with each non-null attribute escaped, followed by the content and the end tag.
 * FromXml(string) opens a scanner on the text and hands it to the scanner overload. That overload
 * reads the attributes in any order straight from the scanner's character buffer, rejects repeats
 * and a missing DEST, and then reads the content. Writing and parsing DEST both use the same enum
 * description table.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_BACKGROUND_EVENTACTIVATION_REASON_REPRESENTATION_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BSW_BACKGROUND_EVENTACTIVATION_REASON_REPRESENTATION_REF : ARRefBase
    {
        /// <summary>
        /// Stored as the enum; its integer value indexes the shared description table when writing
        /// and is set from ScanXmlEnumDescription when reading.
        /// </summary>
        protected EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            WriteXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate made of fixed counts for the tag markup and attribute names, plus
            // 8 units per character of each non-null attribute. For example, a 3-character tag
            // with only S set to a 4-character string gives 5+3+8+35+5+32+5+8+19+9+56+12 = 197.
            int sbLen = 5 + sTag.Length + 8 + 35 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 56 + 12;
            sbXml.FlushAndEnsureCapacity((uint)sbLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own type name.
            if (sType != "BSW-BACKGROUND-EVENTACTIVATION-REASON-REPRESENTATION-REF")
            {
                sbXml.Write(" xsi:type=\"BSW-BACKGROUND-EVENTACTIVATION-REASON-REPRESENTATION-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // The lookup table is indexed by the enum's integer value; for values of 1 or more,
            // nothing is written between the quotes, leaving DEST empty.
            if ((int)m_DEST < 1) sbXml.WriteEnumValue(XmlConst.s_ASLL_Execution_s_EXECUTABLE_ENTITY_ACTIVATION_REASON_s__SUBTYPESCR[(int)m_DEST]);
            sbXml.Write('"');

            // Each optional attribute is emitted only when non-null; an empty string still writes
            // the attribute with an empty value.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteXmlEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteXmlEscaped(m_T);
                sbXml.Write('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteXmlEscaped(m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteXmlEscaped(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteXmlEscaped(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');

            // A null Value writes no content between the start tag and the end tag.
            if (m_Value != null)
            {
                sbXml.WriteXmlEscaped(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string; the end-tag flag from the scanner overload is discarded, and
        /// the scanner is disposed before returning.
        /// </summary>
        public static new BSW_BACKGROUND_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(string sXml)
        {
            using (var s = new XmlStreamReader(sXml, "ACTIVATION-REASON-REPRESENTATION-REF", false))
            {
                return FromXml(s, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner cursor inside the start tag, just after the element name, since the
        /// loop begins by reading attributes.
        /// </summary>
        unsafe internal static new BSW_BACKGROUND_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(XmlStreamReader s, out bool bScanEndTag)
        {
            var r = new BSW_BACKGROUND_EVENTACTIVATION_REASON_REPRESENTATION_REF();
            // One flag per attribute, so a second occurrence throws DuplicateElements instead of
            // overwriting the first value.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            for (; ; )
            {
                s.SkipWhitespace();
                // 16 characters is the longest span any test below reads: the BLUEPRINT-VALUE
                // check uses four 64-bit reads covering positions iI to iI+15.
                s.EnsureCapacity(16u);
                // sLastVarIdent names the attribute currently being tried; it is reassigned before
                // each test and cleared once the loop ends.
                s.sLastVarIdent = "DEST";
                // Each test reads the UTF-16 buffer at pC1 by character index iI: it compares one
                // char first, then subtracts packed constants from wider reads. The OR of those
                // differences is zero only when every piece matches; the cursor then skips the
                // matched width, here 5 characters.
                if (*(ushort*)((nint)s.pC1 + (s.iI + 1u) * 2u) == 69u
                    && ((*(long*)((nint)s.pC1 + s.iI * 2u) - 23644254530502724)
                        | (*(ushort*)((nint)s.pC1 + (s.iI + 4u) * 2u) - 61u)) == 0)
                {
                    s.iI += 5u;
                    if (bDEST == true)
                    {
                        throw new XmlScanException(Error.DuplicateElements, "DEST", s.sXml);
                    }
                    // ScanXmlEnumDescription returns a position in the same table WriteXml
                    // indexes, which is cast back to the enum.
                    r.m_DEST = (EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM)s.ScanXmlEnumDescription(XmlConst.s_ASLL_Execution_s_EXECUTABLE_ENTITY_ACTIVATION_REASON_s__SUBTYPESCR);
                    bDEST = true;
                }
                else
                {
                    s.sLastVarIdent = "S";
                    if (*(uint*)((nint)s.pC1 + s.iI * 2u) == 3997779u)
                    {
                        s.iI += 2u;
                        if (bS == true)
                        {
                            throw new XmlScanException(Error.DuplicateElements, "S", s.sXml);
                        }
                        // ScanXmlStringContent reads the value that follows the matched text; S,
                        // T, BASE, BLUEPRINT-VALUE and INDEX are handled the same way.
                        r.m_S = s.ScanXmlStringContent();
                        bS = true;
                    }
                    else
                    {
                        s.sLastVarIdent = "T";
                        if (*(uint*)((nint)s.pC1 + s.iI * 2u) == 3997780u)
                        {
                            s.iI += 2u;
                            if (bT == true)
                            {
                                throw new XmlScanException(Error.DuplicateElements, "T", s.sXml);
                            }
                            r.m_T = s.ScanXmlStringContent();
                            bT = true;
                        }
                        else
                        {
                            s.sLastVarIdent = "BASE";
                            if (*(ushort*)((nint)s.pC1 + (s.iI + 1u) * 2u) == 65u
                                && ((*(long*)((nint)s.pC1 + s.iI * 2u) - 19422129879580738)
                                    | (*(ushort*)((nint)s.pC1 + (s.iI + 4u) * 2u) - 61u)) == 0)
                            {
                                s.iI += 5u;
                                if (bBASE == true)
                                {
                                    throw new XmlScanException(Error.DuplicateElements, "BASE", s.sXml);
                                }
                                r.m_BASE = s.ScanXmlStringContent();
                                bBASE = true;
                            }
                            else
                            {
                                s.sLastVarIdent = "BLUEPRINT-VALUE";
                                if (*(ushort*)((nint)s.pC1 + (s.iI + 1u) * 2u) == 76u
                                    && ((*(long*)((nint)s.pC1 + s.iI * 2u) - 19422138470236226)
                                        | (*(long*)((nint)s.pC1 + (s.iI + 4u) * 2u) - 21955361721417808)
                                        | (*(long*)((nint)s.pC1 + (s.iI + 8u) * 2u) - 18296242856329300)
                                        | (*(long*)((nint)s.pC1 + (s.iI + 12u) * 2u) - 17170269937664076)) == 0)
                                {
                                    s.iI += 16u;
                                    if (bBLUEPRINT_VALUE == true)
                                    {
                                        throw new XmlScanException(Error.DuplicateElements, "BLUEPRINT-VALUE", s.sXml);
                                    }
                                    r.m_BLUEPRINT_VALUE = s.ScanXmlStringContent();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.sLastVarIdent = "INDEX";
                                    if (*(ushort*)((nint)s.pC1 + (s.iI + 1u) * 2u) == 78u
                                        && ((*(long*)((nint)s.pC1 + s.iI * 2u) - 19422065455923273)
                                            | (*(uint*)((nint)s.pC1 + (s.iI + 4u) * 2u) - 3997784u)) == 0)
                                    {
                                        s.iI += 6u;
                                        if (bINDEX == true)
                                        {
                                            throw new XmlScanException(Error.DuplicateElements, "INDEX", s.sXml);
                                        }
                                        r.m_INDEX = s.ScanXmlStringContent();
                                        bINDEX = true;
                                    }
                                    else if (*(ushort*)((nint)s.pC1 + s.iI * 2u) == 62u
                                            || (*(ushort*)((nint)s.pC1 + s.iI * 2u) == 47u
                                                && *(ushort*)((nint)s.pC1 + (s.iI + 1u) * 2u) == 62u))
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        // Any other text is handed to ScanXmlAttribGuess, and the
                                        // loop then continues with the next attribute.
                                        s.ScanXmlAttribGuess();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.sLastVarIdent = null;
            // DEST is the only required attribute; parsing fails with IllegalStructure when it
            // never appeared.
            if (bDEST == false)
            {
                throw new XmlScanException(Error.IllegalStructure, "BSW-BACKGROUND-EVENTACTIVATION-REASON-REPRESENTATION-REF", s.sXml);
            }
            bScanEndTag = true;
            // When this single character matches, it is consumed and content is assumed to follow;
            // otherwise ScanXmlNEndTag decides whether there is content to read.
            if (*(ushort*)((nint)s.pC1 + s.iI * 2u) == 62u)
            {
                s.iI++;
            }
            else
            {
                bScanEndTag = s.ScanXmlNEndTag();
            }
            if (bScanEndTag == true)
            {
                string bEndTag = s.ScanXmlStringEndTag();
                // Value joins the string returned by ScanXmlStringEndTag with the result of
                // ScanXmlText that follows it.
                r.m_Value = bEndTag + s.ScanXmlText();
                s.SkipWhitespace();
            }
            else
            {
                // With no content, Value is left null.
                s.SkipWhitespace();
            }
            return r;
        }
    }
}

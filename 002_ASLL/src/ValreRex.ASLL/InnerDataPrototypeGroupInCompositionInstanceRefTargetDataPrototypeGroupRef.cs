/*
 * Writes this reference element to XML and reads it back from a character scanner. ToXml calls
 * ToXmlInner, which reserves buffer space from a length estimate and then writes the start tag,
 * the DEST attribute, any of the S, T, BASE, BLUEPRINT-VALUE and INDEX attributes that are set,
 * the encoded Value text and the closing tag. FromXml(string) wraps the text in a scanner and
 * hands off to FromXml(scanner). That overload loops over attributes until the start tag closes,
 * requires DEST, and then reads the element text into Value unless the tag was self-closed.
 */
using XmlTextScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_InnerDataPrototypeGroupInCompositionInstanceRefTargetDataPrototypeGroupRef;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Specific AUTOSAR serializable target ref class.
    /// </summary>
    public partial class INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_DATA_PROTOTYPE_GROUP_REF : ARRefBase
    {
        protected DATA_PROTOTYPE_GROUP__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        // Properties
        public DATA_PROTOTYPE_GROUP__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// Adds a CR LF after the element; ToXmlInner writes the same element without that line
        /// break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXmlInner(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Reserves space once up front, so the Append calls that follow write into a buffer
        /// already sized by the estimate.
        /// </summary>
        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Fixed terms are added to eight units per character of each optional attribute that
            // is set. For example, with sTag "TARGET-DATA-PROTOTYPE-GROUP-REF" (31 characters) and
            // only S = "ab" set, the sum is 5+31+8+20+5+16+5+8+19+9+85+12 = 223.
            int l = 5 + sTag.Length + 8 + 20 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 85 + 12;
            sbXml.CheckSpaceCumulate((uint)l);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this class's
            // own type name, so it is left out where the type is already implied.
            if (sType != "INNER-DATA-PROTOTYPE-GROUP-IN-COMPOSITION-INSTANCE-REFTARGET-DATA-PROTOTYPE-GROUP-REF")
            {
                sbXml.Append(" xsi:type=\"INNER-DATA-PROTOTYPE-GROUP-IN-COMPOSITION-INSTANCE-REFTARGET-DATA-PROTOTYPE-GROUP-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // The name is looked up in the strings table only for enum values below 1; any other
            // value leaves the quotes of DEST empty.
            if ((int)m_DEST < 1)
            {
                sbXml.AppendRaw(AR4XmlEnums.DATA_PROTOTYPE_GROUP__SUBTYPES_ENUM_Strings[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is written only when non-null, and its value is encoded,
            // while the DEST string from the table is appended raw.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEncode(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEncode(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEncode(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEncode(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEncode(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null Value gives an element with no text between the start and closing tags.
            if (m_Value != null)
            {
                sbXml.AppendEncode(m_Value);
            }
            // Finishes the element with sTag, so the same name opens and closes it.
            sbXml.AppendTag(sTag);
        }

        /// <summary>
        /// Builds a scanner over the string for the TARGET-DATA-PROTOTYPE-GROUP-REF element and
        /// disposes of it when parsing ends; the end-tag flag is dropped here.
        /// </summary>
        public static INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_DATA_PROTOTYPE_GROUP_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();

            using (XmlTextScanner s = new XmlTextScanner(sXml, "TARGET-DATA-PROTOTYPE-GROUP-REF", false))
            {
                bool bEndTag;
                return FromXml(s, out bEndTag);
            }
        }

        /// <summary>
        /// The scanner must be positioned inside the start tag, after the element name. On return
        /// it has moved past the whole element and any blanks or comments that follow.
        /// </summary>
        internal static unsafe INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_DATA_PROTOTYPE_GROUP_REF FromXml(XmlTextScanner s, out bool bScanEndTag)
        {
            INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_DATA_PROTOTYPE_GROUP_REF e = new INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_DATA_PROTOTYPE_GROUP_REF();

            // These flags record which attributes have been seen, so a repeated attribute is
            // rejected and a missing DEST is caught after the loop.
            bool bHasDEST = false;
            bool bHasS = false;
            bool bHasT = false;
            bool bHasBASE = false;
            bool bHasBLUEPRINT_VALUE = false;
            bool bHasINDEX = false;

            while (true)
            {
                s.ScanBlanksAndComments();
                // Sixteen characters cover the longest lookahead below, "BLUEPRINT-VALUE=", so the
                // index reads that follow stay inside the buffer.
                s.CheckLength(16);
                s.m_sCurrentTag = "DEST";
                // Attribute names are matched character by character, including the '=', so a name
                // that is only a prefix of a longer one does not match.
                if ((s.m_Buf[s.m_Pos] == 'D') && (s.m_Buf[s.m_Pos + 1] == 'E') && (s.m_Buf[s.m_Pos + 2] == 'S') && (s.m_Buf[s.m_Pos + 3] == 'T') && (s.m_Buf[s.m_Pos + 4] == '='))
                {
                    s.m_Pos += 5;
                    // A second DEST throws TagMultiple instead of overwriting the first value.
                    if (bHasDEST) throw new XmlScanException(Error.TagMultiple, "DEST", s.ExpandedLineInfo);
                    e.m_DEST = (DATA_PROTOTYPE_GROUP__SUBTYPES_ENUM)s.ScanEnum(AR4XmlEnums.DATA_PROTOTYPE_GROUP__SUBTYPES_ENUM_Strings);
                    bHasDEST = true;
                }
                else
                {
                    s.m_sCurrentTag = "S";
                    if ((s.m_Buf[s.m_Pos] == 'S') && (s.m_Buf[s.m_Pos + 1] == '='))
                    {
                        s.m_Pos += 2;
                        if (bHasS) throw new XmlScanException(Error.TagMultiple, "S", s.ExpandedLineInfo);
                        e.m_S = s.ScanString();
                        bHasS = true;
                    }
                    else
                    {
                        s.m_sCurrentTag = "T";
                        if ((s.m_Buf[s.m_Pos] == 'T') && (s.m_Buf[s.m_Pos + 1] == '='))
                        {
                            s.m_Pos += 2;
                            if (bHasT) throw new XmlScanException(Error.TagMultiple, "T", s.ExpandedLineInfo);
                            e.m_T = s.ScanString();
                            bHasT = true;
                        }
                        else
                        {
                            s.m_sCurrentTag = "BASE";
                            // BASE and BLUEPRINT-VALUE both begin with 'B' and are told apart by
                            // their second character.
                            if ((s.m_Buf[s.m_Pos] == 'B') && (s.m_Buf[s.m_Pos + 1] == 'A') && (s.m_Buf[s.m_Pos + 2] == 'S') && (s.m_Buf[s.m_Pos + 3] == 'E') && (s.m_Buf[s.m_Pos + 4] == '='))
                            {
                                s.m_Pos += 5;
                                if (bHasBASE) throw new XmlScanException(Error.TagMultiple, "BASE", s.ExpandedLineInfo);
                                e.m_BASE = s.ScanString();
                                bHasBASE = true;
                            }
                            else
                            {
                                s.m_sCurrentTag = "BLUEPRINT-VALUE";
                                if ((s.m_Buf[s.m_Pos] == 'B') && (s.m_Buf[s.m_Pos + 1] == 'L') && (s.m_Buf[s.m_Pos + 2] == 'U') && (s.m_Buf[s.m_Pos + 3] == 'E') && (s.m_Buf[s.m_Pos + 4] == 'P') && (s.m_Buf[s.m_Pos + 5] == 'R') && (s.m_Buf[s.m_Pos + 6] == 'I') && (s.m_Buf[s.m_Pos + 7] == 'N') && (s.m_Buf[s.m_Pos + 8] == 'T') && (s.m_Buf[s.m_Pos + 9] == '-') && (s.m_Buf[s.m_Pos + 10] == 'V') && (s.m_Buf[s.m_Pos + 11] == 'A') && (s.m_Buf[s.m_Pos + 12] == 'L') && (s.m_Buf[s.m_Pos + 13] == 'U') && (s.m_Buf[s.m_Pos + 14] == 'E') && (s.m_Buf[s.m_Pos + 15] == '='))
                                {
                                    s.m_Pos += 16;
                                    if (bHasBLUEPRINT_VALUE) throw new XmlScanException(Error.TagMultiple, "BLUEPRINT-VALUE", s.ExpandedLineInfo);
                                    e.m_BLUEPRINT_VALUE = s.ScanString();
                                    bHasBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.m_sCurrentTag = "INDEX";
                                    if ((s.m_Buf[s.m_Pos] == 'I') && (s.m_Buf[s.m_Pos + 1] == 'N') && (s.m_Buf[s.m_Pos + 2] == 'D') && (s.m_Buf[s.m_Pos + 3] == 'E') && (s.m_Buf[s.m_Pos + 4] == 'X') && (s.m_Buf[s.m_Pos + 5] == '='))
                                    {
                                        s.m_Pos += 6;
                                        if (bHasINDEX) throw new XmlScanException(Error.TagMultiple, "INDEX", s.ExpandedLineInfo);
                                        e.m_INDEX = s.ScanString();
                                        bHasINDEX = true;
                                    }
                                    else
                                    {
                                        // The loop ends only at '>' or "/>". Any other text is
                                        // passed to ScipStrayTag, and scanning continues with the
                                        // next attribute.
                                        if ((s.m_Buf[s.m_Pos] == '>') || ((s.m_Buf[s.m_Pos] == '/') && (s.m_Buf[s.m_Pos + 1] == '>'))) break;
                                        s.ScipStrayTag();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.m_sCurrentTag = null;
            // DEST is the one required attribute; without it the whole element is rejected with
            // TagMissing.
            if (!bHasDEST) throw new XmlScanException(Error.TagMissing, "INNER-DATA-PROTOTYPE-GROUP-IN-COMPOSITION-INSTANCE-REFTARGET-DATA-PROTOTYPE-GROUP-REF", s.ExpandedLineInfo);

            bScanEndTag = true;
            // After '>' the element has content to read. Otherwise ScanScanEndTag decides whether
            // an end tag still follows, which covers the "/>" case.
            if (s.m_Buf[s.m_Pos] == '>')
            {
                s.m_Pos++;
            }
            else
            {
                bScanEndTag = s.ScanScanEndTag();
            }
            if (bScanEndTag)
            {
                // Value is the scanned text joined with the string that ScanEndTag returns, read
                // only when the element was not closed in its start tag.
                string sHead = s.ScanText();
                e.m_Value = sHead + s.ScanEndTag();
                s.ScanBlanksAndComments();
            }
            else
            {
                s.ScanBlanksAndComments();
            }
            return e;
        }
    }
}

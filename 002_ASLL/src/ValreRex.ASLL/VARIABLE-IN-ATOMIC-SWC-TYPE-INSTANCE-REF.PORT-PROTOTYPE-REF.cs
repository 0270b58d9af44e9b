/*
 * Converts a reference element between XML text and an object holding an enum DEST attribute, the
 * optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text value. ToXml hands
 * off to __toXml, which writes the start tag with its attributes, the escaped text and the close
 * tag. FromXml wraps a string in a scanner and passes it to __fromXml. __fromXml reads the
 * attributes in any order in one loop, then the text up to the end tag. On writing, a null string
 * field leaves its attribute or text out.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REF_PORT_PROTOTYPE_REF;
using System;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
    public partial class VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFPORT_PROTOTYPE_REF : ARRefBase
    {
        /// <summary>
        /// Written as the DEST attribute; __fromXml throws when DEST is absent, so every instance
        /// it returns has this set from the input.
        /// </summary>
        protected PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        public PORT_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get{ return m_DEST;}
            set{ m_DEST = value;}
        }

        /// <summary>
        /// Element text. Null writes no text. After parsing it holds the content before the end tag
        /// joined with the ScanEndTag result, or stays null when no content was scanned.
        /// </summary>
        protected string m_Value = null;
        public string Value
        {
            get{ return m_Value;}
            set{m_Value = value;}
        }

        /// <summary>
        /// The CR LF is appended after __toXml has closed the tag, so the line break follows the
        /// whole element.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            CallGuard.Check();

            __toXml(sbXml, sTag, sType);
            sbXml.Append('\r','\n');
        }

        internal void __toXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size hint for Reserve: fixed counts for the punctuation and attribute names, plus 8
            // per char of each non-null string field. With tag PORT-PROTOTYPE-REF (18 chars) and
            // all five strings null, it is 5+18+8+32+5+5+8+19+9+58+12 = 179.
            int dSize = 5 + sTag.Length + 8 + 32 + 5 + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 8 + (m_BASE != null ? m_BASE.Length*8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length*8 : 0) + 58 + 12;

            sbXml.Reserve((uint) dSize);

            sbXml.Append('<');
            sbXml.Append(sTag);

            // xsi:type is written only when sType differs from this type's own name; passing
            // exactly that name omits it.
            if (sType != "VARIABLE-IN-ATOMIC-SWC-TYPE-INSTANCE-REFPORT-PROTOTYPE-REF")
              sbXml.Append(" xsi:type=\"VARIABLE-IN-ATOMIC-SWC-TYPE-INSTANCE-REFPORT-PROTOTYPE-REF\"");

            sbXml.Append(" DEST=\"");
            // The DEST name is looked up only for enum values below 6. Any larger value leaves the
            // attribute as DEST="" with nothing between the quotes.
            if ((int) m_DEST < 6)
                sbXml.AppendEnumValue(PORT_PROTOTYPE__SUBTYPES_ENUM_EnumDescriptor.ValueNames[(int) m_DEST]);

            sbXml.Append('"');

            // Each optional attribute is written only when non-null, escaped, in the fixed order
            // S, T, BASE, BLUEPRINT-VALUE, INDEX. An empty string still writes the attribute with
            // an empty value.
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

            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);

            sbXml.CloseTag(sTag);
        }


        /// <summary>
        /// The scanner is built over sXml with PORT-PROTOTYPE-REF as the element name. The end-tag
        /// flag from __fromXml is dropped, and the using block disposes the scanner once the result
        /// is built.
        /// </summary>
        public static VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFPORT_PROTOTYPE_REF FromXml(string sXml)
        {
            CallGuard.Check();

            using (XmlScanner sc = new XmlScanner(sXml, "PORT-PROTOTYPE-REF", false))
            {bool b = false;
                return __fromXml(sc, out b);
            }
        }

        /// <summary>
        /// Reads attributes from the scanner's current index until the start tag ends, then the
        /// text and end tag. bScanEndTag reports whether the content and end tag were scanned here.
        /// </summary>
        internal static unsafe VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFPORT_PROTOTYPE_REF __fromXml(XmlScanner s, out bool bScanEndTag)
        {
            VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFPORT_PROTOTYPE_REF ptr = new VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFPORT_PROTOTYPE_REF();

            bool bDEST=false;
            bool bS=false;
            bool bT=false;
            bool bBASE=false;
            bool bBLUEPRINT_VALUE=false;
            bool bINDEX=false;

            // Each pass trims leading whitespace and tries the names in the order DEST, S, T,
            // BASE, BLUEPRINT-VALUE, INDEX, consuming one attribute. Anything else that fails the
            // terminator test goes to ScanUnknownAttribute, so unknown attributes are skipped, not
            // rejected.
            for (;;)
            {
                s.TrimStart();
                // Reserve(16) precedes the raw reads because the longest test, for
                // BLUEPRINT-VALUE, reads 16 chars starting at dIndex.
                s.Reserve(16);
                // sMessageTag is reset before each test so it always names the attribute being
                // tried at that moment.
                s.sMessageTag = "DEST";

                // Compares raw UTF-16 chars at dIndex. One single-char check comes first. Then a
                // 64-bit read of four chars and one further char are each subtracted from a
                // constant and ORed, so the result is zero only when every part matches.
                if (*(ushort*) ((byte*) s.pcText + (s.dIndex + 1)*2) == (ushort)69
                    && (*(long*) ((byte*) s.pcText + s.dIndex*2) - 23644254530502724L |
                        (long) (uint) (*(ushort*) ((byte*) s.pcText + (s.dIndex + 4)*2) - 61)) ==
                    0)
                {
                    // Moves past the matched name and the one char after it (5 chars);
                    // ConvertStringToEnum then reads the value from that point.
                    s.dIndex += 5;

                    // A second DEST throws nMultiOccurrence instead of overwriting the first
                    // value; the other attributes follow the same rule.
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.nMultiOccurrence, "DEST", s.sText);
                    }
                    ptr.m_DEST = (PORT_PROTOTYPE__SUBTYPES_ENUM) s.ConvertStringToEnum(PORT_PROTOTYPE__SUBTYPES_ENUM_EnumDescriptor.ValueNames);
                    bDEST = true;
                }
                else
                {
                    s.sMessageTag = "S";

                    // One-letter names are matched with a single 32-bit read covering two chars,
                    // and dIndex then moves 2.
                    if (*(uint*) ((byte*) s.pcText + s.dIndex*2) == 3997779u)
                    {
                        s.dIndex += 2;

                        if (bS)
                        {
                            throw new XmlScanException(Error.nMultiOccurrence, "S", s.sText);
                        }
                        ptr.m_S = s.ScanAttributeContent();
                        bS = true;
                    }
                    else
                    {
                        s.sMessageTag = "T";

                        if (*(uint*) ((byte*) s.pcText + s.dIndex*2) == 3997780u)
                        {
                            s.dIndex += 2;

                            if (bT)
                            {
                                throw new XmlScanException(Error.nMultiOccurrence, "T", s.sText);
                            }
                            ptr.m_T = s.ScanAttributeContent();
                            bT = true;
                        }
                        else
                        {
                            s.sMessageTag = "BASE";

                            if (*(ushort*) ((byte*) s.pcText + (s.dIndex + 1)*2) == (ushort)65
                                && (*(long*) ((byte*) s.pcText + s.dIndex*2) - 19422129879580738L |
                                    (long) (uint) (*(ushort*) ((byte*) s.pcText + (s.dIndex + 4)*2) - 61)) ==
                                0)
                            {
                                s.dIndex += 5;

                                if (bBASE)
                                {
                                    throw new XmlScanException(Error.nMultiOccurrence, "BASE", s.sText);
                                }
                                ptr.m_BASE = s.ScanAttributeContent();
                                bBASE = true;
                            }
                            else
                            {
                                s.sMessageTag = "BLUEPRINT-VALUE";

                                // Four 64-bit reads cover 16 chars, and all must match before
                                // dIndex moves 16.
                                if (*(ushort*) ((byte*) s.pcText + (s.dIndex + 1)*2) == (ushort)76
                                    && (*(long*) ((byte*) s.pcText + s.dIndex*2) - 19422138470236226L |
                                        *(long*) ((byte*) s.pcText + (s.dIndex + 4)*2) - 21955361721417808L |
                                        *(long*) ((byte*) s.pcText + (s.dIndex + 8)*2) - 18296242856329300L |
                                        *(long*) ((byte*) s.pcText + (s.dIndex + 12)*2) - 17170269937664076L) == 0)
                                {
                                    s.dIndex += 16;

                                    if (bBLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.nMultiOccurrence, "BLUEPRINT-VALUE", s.sText);
                                    }
                                    ptr.m_BLUEPRINT_VALUE = s.ScanAttributeContent();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.sMessageTag = "INDEX";

                                    // A 64-bit read plus a 32-bit read cover six chars here,
                                    // matching the 6-char advance below.
                                    if (*(ushort*) ((byte*) s.pcText + (s.dIndex + 1)*2) == (ushort)78
                                        && (*(long*) ((byte*) s.pcText + s.dIndex*2) - 19422065455923273L |
                                            (long) (*(uint*) ((byte*) s.pcText + (s.dIndex + 4)*2) - 3997784u)) == 0)
                                    {
                                        s.dIndex += 6;

                                        if (bINDEX)
                                        {
                                            throw new XmlScanException(Error.nMultiOccurrence, "INDEX", s.sText);
                                        }
                                        ptr.m_INDEX = s.ScanAttributeContent();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // No known name matched. If the text at dIndex passes this
                                        // two-form terminator test the loop ends; otherwise
                                        // ScanUnknownAttribute consumes one attribute and the loop
                                        // goes on.
                                        if (*(ushort*) ((byte*) s.pcText + s.dIndex*2) == (ushort)62
                                            || *(ushort*) ((byte*) s.pcText + s.dIndex*2) == (ushort)47 &&
                                            *(ushort*) ((byte*) s.pcText + (s.dIndex + 1)*2) == (ushort)62)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            s.ScanUnknownAttribute();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Cleared so that errors raised after the loop are not tied to an attribute name.
            s.sMessageTag = null;

            // DEST is the only required attribute; without it this throws nPropertyMissing with
            // this type's name.
            if (!bDEST)
                throw new XmlScanException(Error.nPropertyMissing, "VARIABLE-IN-ATOMIC-SWC-TYPE-INSTANCE-REFPORT-PROTOTYPE-REF", s.sText);


            bScanEndTag = true;
            // If the char at dIndex is the single-char terminator, it is stepped over and content
            // is scanned. Otherwise SkipXmlCommentNonEmpty's result decides whether content and an
            // end tag follow.
            if (*(ushort*) ((byte*) s.pcText + s.dIndex*2) == (ushort)62)
                s.dIndex = s.dIndex + 1;
            else
                bScanEndTag = s.SkipXmlCommentNonEmpty();

            if (bScanEndTag)
            {
                // The text before any tag is joined with the ScanEndTag result; TrimStart runs in
                // both branches before returning.
                string s2 = s.ScanPreTagContent();
                ptr.m_Value = s2 + s.ScanEndTag();
                s.TrimStart();

            }
            else
                s.TrimStart();

            return ptr;
        }

    }
}

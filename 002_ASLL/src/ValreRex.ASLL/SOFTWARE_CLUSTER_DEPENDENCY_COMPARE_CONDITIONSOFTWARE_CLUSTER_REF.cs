/*
 * Reads and writes one XML reference element that has a required DEST enum attribute, the optional
 * S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content held in Value. ToXml writes
 * the start tag, the attributes and the escaped text, then closes the tag. FromXml scans the
 * attributes in any order, then the body text, and fills a new instance. The DEST value crosses
 * between its enum form and its XML text through EnumStrings.SubtypeNames, which both directions
 * use. The scanner overload expects the scanner to sit just after the element name, at the first
 * attribute.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTER_DEPENDENCY_COMPARE_CONDITIONSOFTWARE_CLUSTER_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public  class SOFTWARE_CLUSTER_DEPENDENCY_COMPARE_CONDITIONSOFTWARE_CLUSTER_REF: ARRefBase
    {
        protected SOFTWARE_CLUSTER__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public  SOFTWARE_CLUSTER__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }

        public  string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) 
        {
            RuntimeGuard.Check();
            ToXml_(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml_(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sizes the buffer before writing: fixed allowances plus 8 per character of each
            // optional string. For example, with a 3-character tag and every optional string null,
            // the sum is 155; an S of length 2 raises it to 171.
            uint SaveSize = (uint) (5 + sTag. Length + 8 + 16 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 65 + 12);
            sbXml.SetCapacity(SaveSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller expects some other type name,
            // so the reader can tell which concrete type is present.
            if (sType != "SOFTWARE-CLUSTER-DEPENDENCY-COMPARE-CONDITIONSOFTWARE-CLUSTER-REF")
            {
                sbXml.Append(" xsi:type=\"SOFTWARE-CLUSTER-DEPENDENCY-COMPARE-CONDITIONSOFTWARE-CLUSTER-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // The DEST text is looked up only for enum values below 1. For any other value the
            // attribute is written with empty quotes.
            if (unchecked((int) m_DEST) < 1)
            {
                sbXml.AppendToken(EnumStrings.SubtypeNames[unchecked((int) m_DEST)]);
            }
            sbXml.Append('\u0022');
            // Each optional attribute is written only when its string is non-null, so null and
            // absent give the same output. The strings are escaped before they are written.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\u0022');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\u0022');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('\u0022');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('\u0022');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('\u0022');
            }
            sbXml.Append('>');
            // A null Value writes an empty element body between the start and end tags.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        public static SOFTWARE_CLUSTER_DEPENDENCY_COMPARE_CONDITIONSOFTWARE_CLUSTER_REF FromXml(string sXml) 
        {
            RuntimeGuard.Check();
            // The scanner is built for the tag name SOFTWARE-CLUSTER-REF and disposed when parsing
            // ends. The end-tag flag from the inner parse is discarded.
            using (var s = new XmlScanner(sXml, "SOFTWARE-CLUSTER-REF", false))
            {
                bool bScanEndTag;

                return FromXml(s, out bScanEndTag);
            }
        }

        internal unsafe static SOFTWARE_CLUSTER_DEPENDENCY_COMPARE_CONDITIONSOFTWARE_CLUSTER_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            SOFTWARE_CLUSTER_DEPENDENCY_COMPARE_CONDITIONSOFTWARE_CLUSTER_REF xInstance = new SOFTWARE_CLUSTER_DEPENDENCY_COMPARE_CONDITIONSOFTWARE_CLUSTER_REF();
            bool bFound_DEST = false;
            bool bFound_S = false;
            bool bFound_T = false;
            bool bFound_BASE = false;
            bool bFound_BLUEPRINT_VALUE = false;
            bool bFound_INDEX = false;

            while (true)
            {
                s.SkipWhiteSp();
                // Requests 16 characters, the length of BLUEPRINT-VALUE=, which is the longest
                // probe. The reads below index up to pI+15 with no further bounds check.
                s.SetCapacity(16);
                var pI = s.m_Current;
                // The name of the attribute under test is kept on the scanner. It is cleared to
                // null once the loop ends.
                s.m_Attribute = "DEST";
                // One character is checked first to reject most mismatches quickly. The OR of the
                // character differences is zero only when every character matches, including the
                // trailing '='.
                if
                (
                    s.m_pInput[pI + 1] == 'E' && // DEST=
                    (s.m_pInput[pI] - 'D' | s.m_pInput[pI + 2] - 'S' | s.m_pInput[pI + 3] - 'T' |
                     s.m_pInput[pI + 4] - '=') == 0
                )
                {
                    s.m_Current += 5;
                    // The scanner moves past the attribute name before the duplicate check, so the
                    // reported position lies after the repeated name.
                    if (bFound_DEST) 
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_DUPLICATE, "DEST", s.Position);
                    }
                    xInstance.m_DEST = (SOFTWARE_CLUSTER__SUBTYPES_ENUM) s.GetEnumIndex(EnumStrings.SubtypeNames);
                    bFound_DEST = true;
                }
                else
                {
                    s.m_Attribute = "S";
                    // Reads the first two characters as one 32-bit value and compares it with the
                    // constant the code marks as S=, so a longer name that starts with S does not
                    // match.
                    if (*(uint*) &s.m_pInput[pI] - 3997779 /* S= */ == 0)
                    {
                        s.m_Current += 2;
                        if (bFound_S)
                        {
                            throw new XmlScanException(Error.ATTRIBUTE_DUPLICATE, "S", s.Position);
                        }
                        xInstance.m_S = s.GetQuoted();
                        bFound_S = true;
                    }
                    else
                    {
                        s.m_Attribute = "T";
                        if (*(uint*) &s.m_pInput[pI] - 3997780 /* T= */ == 0)
                        {
                            s.m_Current += 2;
                            if (bFound_T)
                            {
                                throw new XmlScanException(Error.ATTRIBUTE_DUPLICATE, "T", s.Position);
                            }
                            xInstance.m_T = s.GetQuoted();
                            bFound_T = true;
                        }
                        else
                        {
                            s.m_Attribute = "BASE";
                            if (
                                s.m_pInput[pI + 1] == 'A' && // BASE=
                                (s.m_pInput[pI] - 'B' | s.m_pInput[pI + 2] - 'S' | s.m_pInput[pI + 3] - 'E' |
                                 s.m_pInput[pI + 4] - '=') == 0
                            )
                            {
                                s.m_Current += 5;
                                if (bFound_BASE)
                                {
                                    throw new XmlScanException(Error.ATTRIBUTE_DUPLICATE, "BASE", s.Position);
                                }
                                xInstance.m_BASE = s.GetQuoted();
                                bFound_BASE = true;
                            }
                            else
                            {
                                s.m_Attribute = "BLUEPRINT-VALUE";
                                if (
                                    s.m_pInput[pI + 1] == 'L' && // BLUEPRINT-VALUE=
                                    (s.m_pInput[pI] - 'B' | s.m_pInput[pI + 2] - 'U' | s.m_pInput[pI + 3] - 'E' |
                                     s.m_pInput[pI + 4] - 'P' | s.m_pInput[pI + 5] - 'R' | s.m_pInput[pI + 6] - 'I' |
                                     s.m_pInput[pI + 7] - 'N' | s.m_pInput[pI + 8] - 'T' | s.m_pInput[pI + 9] - '-' |
                                     s.m_pInput[pI + 10] - 'V' | s.m_pInput[pI + 11] - 'A' | s.m_pInput[pI + 12] - 'L' |
                                     s.m_pInput[pI + 13] - 'U' | s.m_pInput[pI + 14] - 'E' | s.m_pInput[pI + 15] - '=') == 0
                                )
                                {
                                    // Moves past all 16 characters of BLUEPRINT-VALUE= before the
                                    // quoted value is read.
                                    s.m_Current += 16;
                                    if (bFound_BLUEPRINT_VALUE) 
                                    {
                                        throw new XmlScanException(Error.ATTRIBUTE_DUPLICATE, "BLUEPRINT-VALUE",
                                            s.Position);
                                    }
                                    xInstance.m_BLUEPRINT_VALUE = s.GetQuoted();
                                    bFound_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.m_Attribute = "INDEX";
                                    if (
                                        s.m_pInput[pI + 1] == 'N' && // INDEX=
                                        (s.m_pInput[pI] - 'I' | s.m_pInput[pI + 2] - 'D' | s.m_pInput[pI + 3] - 'E' |
                                         s.m_pInput[pI + 4] - 'X' | s.m_pInput[pI + 5] - '=') == 0
                                    )
                                    {
                                        s.m_Current += 6;
                                        if (bFound_INDEX)
                                        {
                                            throw new XmlScanException(Error.ATTRIBUTE_DUPLICATE, "INDEX",
                                                s.Position);
                                        }
                                        xInstance.m_INDEX = s.GetQuoted();
                                        bFound_INDEX = true;
                                    }
                                    else if (*(ushort*)&s.m_pInput[s.m_Current] == 62 || *(ushort*)&s.m_pInput[s.m_Current] == 47 && *(ushort*)&s.m_pInput[s.m_Current + 1] == 62)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        // Unknown attributes are passed to the scanner, which
                                        // decides whether to skip them or to fail.
                                        s.HandleUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.m_Attribute = null;
            // DEST is the only required attribute. The other attributes stay null when absent.
            if (!bFound_DEST)
            {
                throw new XmlScanException(Error.ATTRIBUTE_MISSING, "SOFTWARE-CLUSTER-DEPENDENCY-COMPARE-CONDITIONSOFTWARE-CLUSTER-REF", s.Position);
            }
            bScanEndTag = true;
            // With a plain '>', the element has a body, so the flag stays true and the text is
            // read. In any other case EndTag reports whether there is body text to read.
            if (*(ushort*)&s.m_pInput[s.m_Current] == 62)
            {
                s.m_Current++;
            }
            else
            {
                bScanEndTag = s.EndTag();
            }
            if (bScanEndTag)
            {
                string tmp_ClearText = s.GetClearText();

                // Value joins the clear text with the trimmed text that follows it. When no body
                // is scanned, Value stays null.
                xInstance.m_Value = tmp_ClearText + s.GetTrimmedText();
                s.SkipWhiteSp();
            }
            else
            {
                s.SkipWhiteSp();
            }
            return xInstance;
        }
    }
}

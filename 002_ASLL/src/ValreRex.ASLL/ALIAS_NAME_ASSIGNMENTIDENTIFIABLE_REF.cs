/*
 * Converts one XML reference element to and from an object: DEST, an enum, must be present, and
 * the element text is kept as Value. On output, ToXmlCore reserves an estimated size and writes
 * the tag, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes when non-null, then the
 * escaped text and end tag. On input, FromXml(string) builds a scanner and calls
 * FromXml(XmlScanner, out bool), which matches attribute names by wide pointer reads at the shared
 * cursor s.i. It throws on duplicates or a missing DEST, then reads the body.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ALIAS_NAME_ASSIGNMENTIDENTIFIABLE_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class ALIAS_NAME_ASSIGNMENTIDENTIFIABLE_REF : global::ValreRex.ASLL.ARRefBase
    {
        /// <summary>
        /// Must be present when parsing. Its text form comes from EnumStringTables in both
        /// directions.
        /// </summary>
        protected IDENTIFIABLE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text. Null produces an empty body on output.
        /// </summary>
        protected string m_Value;

        public IDENTIFIABLE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }

        public string Value { get => m_Value; set => m_Value = value; }



        /// <summary>
        /// Appends the element followed by CRLF, so the next output starts on a fresh line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            this.ToXmlCore(sbXml, sTag, sType);
            sbXml.AppendEndOfLine('\r', '\n');
        }



        /// <summary>
        /// Writes the element with no line ending, for callers that join elements themselves.
        /// </summary>
        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate adds fixed name overhead to 8 per character of each non-null string.
            // For example, with sTag "AB" and only m_T "xyz": 5+2+8+71+5+5+24+8+19+9+37+12 = 205.
            var iApproxSize = 5 + sTag.Length + 8 + 71
                + 5 + (m_S != null ? m_S.Length * 8 : 0)
                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                + 37 + 12;
            // Grows the writer once up front, so the appends below do not each trigger a resize.
            sbXml.ExpandIfAppendWouldExceedMax((uint)iApproxSize);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the expected type passed in is not this
            // element's own type name.
            if (sType != "ALIAS-NAME-ASSIGNMENTIDENTIFIABLE-REF")
            {
                sbXml.Append(" xsi:type=\"ALIAS-NAME-ASSIGNMENTIDENTIFIABLE-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // The string table is consulted only for values below 1168. Any other value produces
            // DEST="".
            if ((int)m_DEST < 1168)
            {
                sbXml.Append(EnumStringTables.IDENTIFIABLE__SUBTYPES_ENUM_Strings[(int)m_DEST]);
            }
            
            sbXml.Append('"');

            // Each optional attribute appears only when its field is non-null. Escaping keeps
            // quote characters in a value from ending the attribute early.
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
            // The body is escaped the same way as attributes. Null writes nothing between the
            // tags.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndOfTag(sTag);
        }



        /// <summary>
        /// Parses a single element from a string. The scanner is disposed by the using block
        /// whether parsing succeeds or throws.
        /// </summary>
        public static ALIAS_NAME_ASSIGNMENTIDENTIFIABLE_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();

            using (var anXmlScanner = new XmlScanner(sXml, "IDENTIFIABLE-REF", false))
            {
                return FromXml(anXmlScanner, out bool _);
            }
        }


        /// <summary>
        /// Consumes this element from the scanner, leaving s.i after it. bScanEndTag is true when
        /// the start tag closed with '&gt;' and a body was read.
        /// </summary>
        internal unsafe static ALIAS_NAME_ASSIGNMENTIDENTIFIABLE_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            var an = new ALIAS_NAME_ASSIGNMENTIDENTIFIABLE_REF();
            //Read and set attributes
            var bDEST = false;
            var bS = false;
            var bT = false;
            var bBASE = false;
            var bBLUEPRINT_VALUE = false;
            var bINDEX = false;
            // Before each attribute test the loop calls Scan_S_Tag and EnsureBuf(16). The longest
            // test reads 16 characters ahead of s.i, so fewer buffered characters would make the
            // pointer reads unsafe.
            while (true)
            {
                s.Scan_S_Tag();
                s.EnsureBuf(16);

                s.sCurrentScanState = "DEST";
                // The cheap check of the second character comes first. Checking '=' at offset 4
                // stops a longer name sharing the same first four characters from matching.
                if ((s.cb[s.i + 1] == 'E') && (*(long*)(s.cb + s.i) == 0x0054_0053_0045_0044L)
                    && (s.cb[s.i + 4] == '='))
                {
                    s.i += 5;
                    // A second occurrence of the same attribute throws, rather than replacing the
                    // first value.
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.XmlPos);
                    }

                    an.m_DEST = (IDENTIFIABLE__SUBTYPES_ENUM)s.GetAttributeEnum(EnumStringTables.IDENTIFIABLE__SUBTYPES_ENUM_Strings);

                    bDEST = true;
                    continue;
                }

                s.sCurrentScanState = "S";
                // Two characters read at once: a one-letter name followed by '='.
                if (*(uint*)(s.cb + s.i) == 0x003d_0053u)
                {
                    s.i += 2;
                    if (bS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.XmlPos);
                    }

                    an.m_S = s.XmlEscapedAttributeValue_Scan();

                    bS = true;
                    continue;
                }

                s.sCurrentScanState = "T";
                if (*(uint*)(s.cb + s.i) == 0x003d_0054u)
                {
                    s.i += 2;
                    if (bT)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.XmlPos);
                    }

                    an.m_T = s.XmlEscapedAttributeValue_Scan();

                    bT = true;
                    continue;
                }

                s.sCurrentScanState = "BASE";
                if ((s.cb[s.i + 1] == 'A') && (*(long*)(s.cb + s.i) == 0x0045_0053_0041_0042L)
                    && (s.cb[s.i + 4] == '='))
                {
                    s.i += 5;
                    if (bBASE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.XmlPos);
                    }

                    an.m_BASE = s.XmlEscapedAttributeValue_Scan();

                    bBASE = true;
                    continue;
                }

                s.sCurrentScanState = "BLUEPRINT-VALUE";
                // The 16-character name test is split into four 64-bit compares, and s.i then
                // advances by exactly 16.
                if ((s.cb[s.i + 1] == 'L') && (*(long*)(s.cb + s.i) == 0x0045_0055_004c_0042L)
                    && (*(long*)(s.cb + s.i + 4) == 0x004e_0049_0052_0050L) && (*(long*)(s.cb + s.i + 8) == 0x0041_0056_002d_0054L) && (*(long*)(s.cb + s.i + 12) == 0x003d_0045_0055_004cL))
                {
                    s.i += 16;
                    if (bBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.XmlPos);
                    }

                    an.m_BLUEPRINT_VALUE = s.XmlEscapedAttributeValue_Scan();

                    bBLUEPRINT_VALUE = true;
                    continue;
                }

                s.sCurrentScanState = "INDEX";
                if ((s.cb[s.i + 1] == 'N') && (*(long*)(s.cb + s.i) == 0x0045_0044_004e_0049L)
                    && (*(uint*)(s.cb + s.i + 4) == 0x003d_0058u))
                {
                    s.i += 6;
                    if (bINDEX)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.XmlPos);
                    }

                    an.m_INDEX = s.XmlEscapedAttributeValue_Scan();

                    bINDEX = true;
                    continue;
                }
                // The start tag ends at '>' or '/>'. Unrecognised attributes are skipped, not
                // rejected.
                if (s.cb[s.i] == '>' || (s.cb[s.i] == '/' && s.cb[s.i + 1] == '>'))
                {
                    break;
                }
                s.Scan_S_Tag_AttributeSkip();
            }
            s.sCurrentScanState = null;
            // Without DEST the element is invalid. The exception reports the element type name.
            if (!bDEST)
            {
                throw new XmlScanException(Error.MissingAttribute, "ALIAS-NAME-ASSIGNMENTIDENTIFIABLE-REF", s.XmlPos);
            }

            //Check for the end of the start tag: '>'
            if (s.cb[s.i] == '>')
            {
                // Stepping past '>' leaves s.i at the body, and the flag tells the caller the end
                // tag has been handled here.
                ++s.i;
                bScanEndTag = true;
            }
            else
            {
                // Self-closing form. The scanner helper reports whether an end tag still counts as
                // scanned.
                bScanEndTag = s.Scan_EnsureAttributeScanState_IsConsumed();
            }

            if (bScanEndTag)
            {
                var sValue = s.ScanText();
                // Value is the leading text joined with whatever ScanUpToInclusiveTagEnd returns
                // through the end tag.
                an.m_Value = sValue + s.ScanUpToInclusiveTagEnd();
                s.Scan_S_Tag();
            }
            else
            {
                s.Scan_S_Tag();
            }




            // Attributes absent from the input are left null on the returned object.
            return an;
        }
    }
}

/*
 * Reads and writes one reference element as XML text. The element has a required DEST enum
 * attribute, the optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and its text
 * content in Value. ToXml writes the element through ToXmlInternal and then ends the line.
 * FromXml(string) wraps the text in a scanner and passes it to the scanner overload, which reads
 * the attributes in any order, rejects repeats and a missing DEST, and then collects the content.
 * That overload reads the scanner's UTF-16 buffer through raw pointers at m_pos, so it is declared
 * unsafe.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF;
using ValreRex.Xml.Helper;

// ReSharper disable InconsistentNaming
namespace ValreRex.ASLL
{
    public partial class APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF : ARRefBase
    {
        /// <summary>
        /// ToXml writes DEST by indexing EnumNames.SW_COMPONENT_PROTOTYPE__SUBTYPES with the enum's
        /// integer value. FromXml casts MatchItem's result on that same list back to the enum, so
        /// the enum values and the list positions must stay in step.
        /// </summary>
        protected SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        public SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        /// <summary>
        /// Stays null when FromXml scans no content; a null value writes nothing between the tags.
        /// </summary>
        protected string m_Value;
        public string Value { get { return m_Value; } set { m_Value = value; } }
        /// <summary>
        /// Checks CultureInfoEx state first, then adds a CR LF pair after the element that
        /// ToXmlInternal writes without a line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            CultureInfoEx.CheckARState();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append((char)13, (char)10);
        }
    
        internal unsafe void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves a fixed amount plus the tag length plus eight times the length of each
            // non-null string attribute. With sTag "REF" and every string null the total is
            // 5+3+8+22+5+5+8+19+9+70+12 = 166; setting S to "ab" adds 16, giving 182.
            int size = (5 + sTag.Length + 8 + 22 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 70 + 12);
            sbXml.Reserve((uint)size);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type marker appears only when the caller's expected type name differs from
            // this element's type.
            if (sType != "APPLICATION-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPONENT-REF") sbXml.Append(" xsi:type=\"APPLICATION-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPONENT-REF\"");
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1) sbXml.UnsafeAppend(EnumNames.SW_COMPONENT_PROTOTYPE__SUBTYPES[(int)m_DEST]);
            sbXml.Append('\"');
            // Each optional attribute is written only when its field is non-null, and its value is
            // escaped. An empty string still produces an attribute with empty quotes.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            // The start tag is always closed with '>' first, so a null Value leaves nothing
            // between the tags rather than self-closing the tag.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }
    
        /// <summary>
        /// Creates the scanner with CONTEXT-COMPONENT-REF, disposes it through the using block once
        /// parsing returns, and discards the end-tag flag.
        /// </summary>
        public static APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF FromXml(string sXml)
        {
            CultureInfoEx.CheckARState();
            using (XmlReader strm = new XmlReader(sXml, "CONTEXT-COMPONENT-REF", false))
            {
                bool bScanEndTag;
                return FromXml(strm, out bScanEndTag);
            }
        }
    
        /// <summary>
        /// bScanEndTag is true when the start tag closed with '&gt;'; otherwise it takes
        /// ScanOtherContent's result, and the caller reads it through the out parameter.
        /// </summary>
        internal static unsafe APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF FromXml(XmlReader strm, out bool bScanEndTag)
        {
            APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF val = new APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF();
            // One flag per attribute, so a second occurrence throws DUPLICATE_TAG_NOT_SUPPORTED
            // and a missing DEST can be caught after the loop.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true)
            {
                strm.SkipWhitespace();
                // The longest test, BLUEPRINT-VALUE=, reads 16 chars starting at m_pos.
                strm.EnsureChars(16);
                strm.CurrentTag = "DEST";
                // Char i sits at byte offset 2*i. A single-char compare at offset 1 rejects most
                // mismatches cheaply. Then one ulong compares four chars, packed in memory order
                // for a little-endian machine, and '=' must follow the name directly, so "DESTX="
                // or "DEST =" falls through to the later tests.
                if ((*(ushort*)((nint)strm.m_ptrBuffer + 2 * (1 + strm.m_pos)) == (ushort)(int)'E') && (*(ulong*)((nint)strm.m_ptrBuffer + 2 * strm.m_pos) == ((ulong)(int)'D' | ((ulong)(int)'E' << 16) | ((ulong)(int)'S' << 32) | ((ulong)(int)'T' << 48))) && (*(ushort*)((nint)strm.m_ptrBuffer + 2 * (4 + strm.m_pos)) == (ushort)(int)'='))
                {
                    strm.m_pos += 5;
                    if (bDEST) throw new XmlScanException(Error.DUPLICATE_TAG_NOT_SUPPORTED, "DEST", strm.nCurrentLine);
                    val.m_DEST = (SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM)strm.MatchItem(EnumNames.SW_COMPONENT_PROTOTYPE__SUBTYPES);
                    bDEST = true;
                }
                else
                {
                    strm.CurrentTag = "S";
                    // A one-letter name needs only a 32-bit read covering the letter and '='. A
                    // longer name such as "SX=" fails every test and reaches ScanOtherAttribute.
                    if (*(uint*)((nint)strm.m_ptrBuffer + 2 * strm.m_pos) == ((uint)(int)'S' | ((uint)(int)'=' << 16)))
                    {
                        strm.m_pos += 2;
                        if (bS) throw new XmlScanException(Error.DUPLICATE_TAG_NOT_SUPPORTED, "S", strm.nCurrentLine);
                        val.m_S = strm.ScanString();
                        bS = true;
                    }
                    else
                    {
                        strm.CurrentTag = "T";
                        if (*(uint*)((nint)strm.m_ptrBuffer + 2 * strm.m_pos) == ((uint)(int)'T' | ((uint)(int)'=' << 16)))
                        {
                            strm.m_pos += 2;
                            if (bT) throw new XmlScanException(Error.DUPLICATE_TAG_NOT_SUPPORTED, "T", strm.nCurrentLine);
                            val.m_T = strm.ScanString();
                            bT = true;
                        }
                        else
                        {
                            strm.CurrentTag = "BASE";
                            if ((*(ushort*)((nint)strm.m_ptrBuffer + 2 * (1 + strm.m_pos)) == (ushort)(int)'A') && (*(ulong*)((nint)strm.m_ptrBuffer + 2 * strm.m_pos) == ((ulong)(int)'B' | ((ulong)(int)'A' << 16) | ((ulong)(int)'S' << 32) | ((ulong)(int)'E' << 48))) && (*(ushort*)((nint)strm.m_ptrBuffer + 2 * (4 + strm.m_pos)) == (ushort)(int)'='))
                            {
                                strm.m_pos += 5;
                                if (bBASE) throw new XmlScanException(Error.DUPLICATE_TAG_NOT_SUPPORTED, "BASE", strm.nCurrentLine);
                                val.m_BASE = strm.ScanString();
                                bBASE = true;
                            }
                            else
                            {
                                strm.CurrentTag = "BLUEPRINT-VALUE";
                                // Four ulong reads cover chars 0 to 15 as BLUE, PRIN, T-VA and
                                // LUE=, so the last read also checks the '='.
                                if ((*(ushort*)((nint)strm.m_ptrBuffer + 2 * (1 + strm.m_pos)) == (ushort)(int)'L') && ((*(ulong*)((nint)strm.m_ptrBuffer + 2 * strm.m_pos) == ((ulong)(int)'B' | ((ulong)(int)'L' << 16) | ((ulong)(int)'U' << 32) | ((ulong)(int)'E' << 48))) && (*(ulong*)((nint)strm.m_ptrBuffer + 2 * (4 + strm.m_pos)) == ((ulong)(int)'P' | ((ulong)(int)'R' << 16) | ((ulong)(int)'I' << 32) | ((ulong)(int)'N' << 48))) && (*(ulong*)((nint)strm.m_ptrBuffer + 2 * (8 + strm.m_pos)) == ((ulong)(int)'T' | ((ulong)(int)'-' << 16) | ((ulong)(int)'V' << 32) | ((ulong)(int)'A' << 48))) && (*(ulong*)((nint)strm.m_ptrBuffer + 2 * (12 + strm.m_pos)) == ((ulong)(int)'L' | ((ulong)(int)'U' << 16) | ((ulong)(int)'E' << 32) | ((ulong)(int)'=' << 48)))))
                                {
                                    strm.m_pos += 16;
                                    if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.DUPLICATE_TAG_NOT_SUPPORTED, "BLUEPRINT-VALUE", strm.nCurrentLine);
                                    val.m_BLUEPRINT_VALUE = strm.ScanString();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    strm.CurrentTag = "INDEX";
                                    if ((*(ushort*)((nint)strm.m_ptrBuffer + 2 * (1 + strm.m_pos)) == (ushort)(int)'N') && (*(ulong*)((nint)strm.m_ptrBuffer + 2 * strm.m_pos) == ((ulong)(int)'I' | ((ulong)(int)'N' << 16) | ((ulong)(int)'D' << 32) | ((ulong)(int)'E' << 48))) && (*(uint*)((nint)strm.m_ptrBuffer + 2 * (4 + strm.m_pos)) == ((uint)(int)'X' | ((uint)(int)'=' << 16))))
                                    {
                                        strm.m_pos += 6;
                                        if (bINDEX) throw new XmlScanException(Error.DUPLICATE_TAG_NOT_SUPPORTED, "INDEX", strm.nCurrentLine);
                                        val.m_INDEX = strm.ScanString();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // When no known name matched, '>' or '/>' ends the
                                        // attribute list. Anything else goes to ScanOtherAttribute
                                        // and the loop continues, and no field of val is set for
                                        // it.
                                        if ((*(ushort*)((nint)strm.m_ptrBuffer + 2 * strm.m_pos) == (ushort)(int)'>') || ((*(ushort*)((nint)strm.m_ptrBuffer + 2 *strm.m_pos) == (ushort)(int)'/') && (*(ushort*)((nint)strm.m_ptrBuffer + 2 * (1 + strm.m_pos)) == (ushort)(int)'>'))) break;
                                        strm.ScanOtherAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            strm.CurrentTag = null;
            // DEST is the only required attribute; the exception names the element type and the
            // current line.
            if (!(bDEST)) throw new XmlScanException(Error.MISSING_ATTRIBUTE, "APPLICATION-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPONENT-REF", strm.nCurrentLine);
            bScanEndTag = true;
            // 62 is '>'. Otherwise the loop stopped on the '/' of '/>', and ScanOtherContent
            // decides whether content follows.
            if (*(ushort*)((nint)strm.m_ptrBuffer + 2 * strm.m_pos) == 62)
            {
                strm.m_pos += 1;
            }
            else
            {
                bScanEndTag = strm.ScanOtherContent();
            }
            // Value joins the scanxmlIdentityValue and ScanToTagEnd results; on the other path it
            // stays null.
            if (bScanEndTag)
            {
                string sValue = strm.scanxmlIdentityValue();
                val.m_Value = sValue + strm.ScanToTagEnd();
                strm.SkipWhitespace();
            }
            else
            {
                strm.SkipWhitespace();
            }
            return val;
        }
    }
}

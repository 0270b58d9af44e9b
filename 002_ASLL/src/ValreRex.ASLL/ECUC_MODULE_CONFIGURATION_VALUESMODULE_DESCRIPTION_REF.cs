/*
 * Reads and writes one XML reference element that has a required DEST enum attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text body kept in Value. FromXml
 * wraps a string in a scanner and passes it to FromXml__. FromXml__ matches attribute names with
 * raw pointer reads and then reads the body. ToXml calls LibraryInitializer.Initialize and then
 * ToXml__, which writes the tag, the attributes and the body from the same m_ fields that parsing
 * fills.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_MODULE_CONFIGURATION_VALUESMODULE_DESCRIPTION_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ECUC_MODULE_CONFIGURATION_VALUESMODULE_DESCRIPTION_REF : ARRefBase
    {
        /// <summary>
        /// Filled by FromXml__ through ScanEnum on the name map. ToXml__ turns it back into a name
        /// only when its integer value is below 1.
        /// </summary>
        protected BSW_IMPLEMENTATION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Stays null when the scanner reports no body after the start tag; ToXml__ then writes
        /// nothing between the start and end tags.
        /// </summary>
        protected System.String m_Value;
        public BSW_IMPLEMENTATION__SUBTYPES_ENUM DEST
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
        public System.String Value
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
        /// <summary>
        /// Adds a CR LF after the element, which ToXml__ alone does not. sType is compared with
        /// this element's own type name to decide whether an xsi:type attribute is written.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, System.String sTag, System.String sType)
        {
            #region Pre-code
            #endregion
            LibraryInitializer.Initialize();
            ToXml__(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        public static ECUC_MODULE_CONFIGURATION_VALUESMODULE_DESCRIPTION_REF FromXml(System.String sXml)
        {
            #region Variables
            System.Boolean bScanEndTag;
            #endregion
            LibraryInitializer.Initialize();
            // The using block disposes the scanner both on return and when an XmlScanException is
            // thrown. The end-tag flag from FromXml__ is not needed at this level.
            using (XmlScanner s = new XmlScanner(sXml, "MODULE-DESCRIPTION-REF", false))
            {
                return FromXml__(s, out bScanEndTag);
            }
        }
        internal void ToXml__(XmlStreamWriter sbXml, System.String sTag, System.String sType)
        {
            #region Variables
            System.Int32 xmlCount;
            #endregion
            #region Pre-code
            #endregion
            #region Check capacity
            // Sizes the buffer before writing: fixed counts for the markup, plus the tag length,
            // plus 8 per character of each non-null string. Example: tag "X" with every optional
            // string null gives 5+1+8+18+5+5+8+19+9+54+12 = 144.
            xmlCount = 5 
                + sTag.Length 
                + 8 + 18 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 54 + 12;
            sbXml.EnsureCapacity((UInt32)xmlCount);
            #endregion
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "ECUC-MODULE-CONFIGURATION-VALUESMODULE-DESCRIPTION-REF")
                sbXml.Append(" xsi:type=\"ECUC-MODULE-CONFIGURATION-VALUESMODULE-DESCRIPTION-REF\"");
            sbXml.Append(" DEST=\"");
            // A name is looked up in BSWIMPLEMENTATION_SUBTYPES_MAP only when the value is below
            // 1. For any other value the DEST quotes are left empty.
            if ((Int32)m_DEST < 1)
                sbXml.AppendName(NameMapping.BSWIMPLEMENTATION_SUBTYPES_MAP[(Int32)m_DEST]);
            sbXml.Append('"');
            // Each optional attribute is written only when its field is non-null, so a null field
            // and an absent attribute give the same output.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendValue(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendValue(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendValue(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendValue(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendValue(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.AppendValue(m_Value);
            }
            sbXml.AppendEndTag(sTag);
            #region Post-code
            #endregion
        }
        /// <summary>
        /// Loops over the attributes until the start tag ends, filling the object's fields and a
        /// flag per attribute. Attributes it does not know are skipped. After the loop it requires
        /// DEST, then reads the body when there is one. bScanEndTag tells the caller whether a body
        /// and end tag were consumed.
        /// </summary>
        internal static unsafe ECUC_MODULE_CONFIGURATION_VALUESMODULE_DESCRIPTION_REF FromXml__(XmlScanner s, out System.Boolean bScanEndTag)
        {
            #region Variables
            ECUC_MODULE_CONFIGURATION_VALUESMODULE_DESCRIPTION_REF o = new ECUC_MODULE_CONFIGURATION_VALUESMODULE_DESCRIPTION_REF();
            System.Boolean bDEST = false;
            System.Boolean bS = false;
            System.Boolean bT = false;
            System.Boolean bBASE = false;
            System.Boolean bBLUEPRINT_VALUE = false;
            System.Boolean bINDEX = false;
            System.String sValue;
            #endregion
            #region Pre-code
            #endregion
            for (; ; )
            {
                s.ScanWs();
                #region Check capacity
                // 16 characters is the widest look-ahead read below: the BLUEPRINT-VALUE test
                // reads characters Pos through Pos+15.
                s.EnsureCapacity(16);
                #endregion
                {
                    s.ScanedAttribute = "DEST";
                    // Pos counts UTF-16 characters, so it is added twice to InputPtr to get a byte
                    // offset. The second character is tested alone first, so most other names fail
                    // cheaply. The wider test subtracts a packed constant from each read and ORs
                    // the differences, so the result is zero only when every compared character
                    // matches.
                    if (*(UInt16*)(s.InputPtr + (s.Pos + 1) + (s.Pos + 1)) == 'E' 
                            && (
                            (*(Int64*)(s.InputPtr + s.Pos + s.Pos) - 23644254530502724L | (((long)*(UInt16*)(s.InputPtr + (s.Pos + 4) + (s.Pos + 4))) - 61)) == 0)) { 
                        // Skips the four name characters and the one after them, five in all,
                        // leaving Pos at the value.
                        s.Pos += 5;
                        // The check runs after Pos has moved, so a repeated attribute aborts the
                        // whole parse rather than overwriting the first value.
                        if (bDEST)
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "DEST", s.ScanLine);
                        o.m_DEST = (BSW_IMPLEMENTATION__SUBTYPES_ENUM)s.ScanEnum(NameMapping.BSWIMPLEMENTATION_SUBTYPES_MAP);
                        bDEST = true;
                        continue;
                    }
                }
                {
                    s.ScanedAttribute = "S";
                    // Two adjacent UTF-16 characters read as one 32-bit value put the first
                    // character in the low 16 bits on a little-endian machine, matching 'S' low
                    // and '=' high.
                    if (*(UInt32*)(s.InputPtr + s.Pos + s.Pos) == ('=' << 16 | 'S')) {
                        s.Pos += 2;
                        if (bS)
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.ScanLine);
                        o.m_S = s.ScanSTRING_LITERAL();
                        bS = true;
                        continue;
                    }
                }
                {
                    s.ScanedAttribute = "T";
                    if (*(UInt32*)(s.InputPtr + s.Pos + s.Pos) == ('=' << 16 | 'T')) {
                        s.Pos += 2;
                        if (bT)
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.ScanLine);
                        o.m_T = s.ScanSTRING_LITERAL();
                        bT = true;
                        continue;
                    }
                }
                {
                    s.ScanedAttribute = "BASE";
                    if (*(UInt16*)(s.InputPtr + (s.Pos + 1) + (s.Pos + 1)) == 'A' 
                            && (
                            (*(Int64*)(s.InputPtr + s.Pos + s.Pos) - 19422129879580738L | (((long)*(UInt16*)(s.InputPtr + (s.Pos + 4) + (s.Pos + 4))) - 61)) == 0)) { 
                        s.Pos += 5;
                        if (bBASE)
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BASE", s.ScanLine);
                        o.m_BASE = s.ScanSTRING_LITERAL();
                        bBASE = true;
                        continue;
                    }
                }
                {
                    s.ScanedAttribute = "BLUEPRINT-VALUE";
                    if (*(UInt16*)(s.InputPtr + (s.Pos + 1) + (s.Pos + 1)) == 'L' 
                            && (
                            (*(Int64*)(s.InputPtr + s.Pos + s.Pos) - 19422138470236226L | *(Int64*)(s.InputPtr + (s.Pos + 4) + (s.Pos + 4)) - 21955361721417808L | *(Int64*)(s.InputPtr + (s.Pos + 8) + (s.Pos + 8)) - 18296242856329300L | *(Int64*)(s.InputPtr + (s.Pos + 12) + (s.Pos + 12)) - 17170269937664076L) == 0)) { 
                        // 15 name characters plus the one after them, 16 in all.
                        s.Pos += 16;
                        if (bBLUEPRINT_VALUE)
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.ScanLine);
                        o.m_BLUEPRINT_VALUE = s.ScanSTRING_LITERAL();
                        bBLUEPRINT_VALUE = true;
                        continue;
                    }
                }
                {
                    s.ScanedAttribute = "INDEX";
                    if (*(UInt16*)(s.InputPtr + (s.Pos + 1) + (s.Pos + 1)) == 'N' 
                            && (
                            (*(Int64*)(s.InputPtr + s.Pos + s.Pos) - 19422065455923273L | (((long)*(UInt32*)(s.InputPtr + (s.Pos + 4) + (s.Pos + 4))) - 3997784)) == 0)) { 
                        s.Pos += 6;
                        if (bINDEX)
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "INDEX", s.ScanLine);
                        o.m_INDEX = s.ScanSTRING_LITERAL();
                        bINDEX = true;
                        continue;
                    }
                }
                // Reached only when no known attribute matched at Pos. At '>' or '/>' the start
                // tag is complete; otherwise the unknown attribute is skipped and the loop tries
                // again.
                if (*(UInt16*)(s.InputPtr + s.Pos + s.Pos) == '>'
                    || *(UInt16*)(s.InputPtr + s.Pos + s.Pos) == '/' && *(UInt16*)(s.InputPtr + (s.Pos + 1) + (s.Pos + 1)) == '>')
                    break;
                s.SkipAttribute();
            }
            s.ScanedAttribute = null;
            // DEST is the only required attribute. Its absence is reported with the element type
            // name rather than the attribute name.
            if (!bDEST)
                throw new XmlScanException(Error.MISSING_ATTRIBUTE, "ECUC-MODULE-CONFIGURATION-VALUESMODULE-DESCRIPTION-REF", s.ScanLine);
            bScanEndTag = true;
            // A plain '>' is consumed here and means a body follows. Otherwise ScanTagEnd handles
            // the rest of the tag, and its result decides whether a body is read.
            if (*(UInt16*)(s.InputPtr + s.Pos + s.Pos) == '>')
                ++s.Pos;
            else
                bScanEndTag = s.ScanTagEnd();
            if (bScanEndTag) {
                sValue = s.ScanANYELEMENT();
                // Value is the scanned content joined with whatever ScanEndTag returns.
                o.m_Value = System.String.Concat(sValue, s.ScanEndTag());
                s.ScanWs();
            } else {
                // Whitespace is skipped in both branches, so the caller's next scan starts at the
                // following token.
                s.ScanWs();
            }
            #region Post-code
            #endregion
            return o;
        }
    }
}

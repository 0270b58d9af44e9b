/*
 * Converts one XML reference element to and from an object that holds a DEST enum, the element's
 * text value, and the S, T, BASE, BLUEPRINT-VALUE and INDEX strings. On output, ToXml wraps
 * __ToXml, which writes a length estimate, the start tag with its attributes, the escaped text and
 * the end tag. On input, FromXml builds a scanner over a string for __FromXml, which reads
 * attributes in any order, refuses duplicates, throws when DEST is missing and then reads text
 * content. It differs from the CONTEXT-P-PORT-REF class only in its enum, its expected tag and its
 * type name.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF;
using Xml.Helper;
using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL
{
    public partial class P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF : ARRefBase
    {
        /// <summary>
        /// Serialized as the DEST attribute through
        /// EnumText.MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES; a missing DEST makes __FromXml
        /// throw.
        /// </summary>
        protected MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Holds the text between the tags; it is null when __FromXml gets false from ScanEndTag.
        /// </summary>
        protected string                                         m_Value;
        public MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM DEST    { get { return m_DEST;               } set { m_DEST               = value;} }
        public string                                          Value   { get { return m_Value;              } set { m_Value = value;             } }
    
        /// <summary>
        /// Write object content to XML string
        /// </summary>
        public override void ToXml(XmlStreamWriter       sbXml,
                                   string                sTag,
                                   string                sType
                                   )
        {
            oop.Check();    
            __ToXml(sbXml, sTag, sType);
            // CR LF follows the element only on this path; __ToXml alone ends right after the end
            // tag.
            sbXml.WriteChar_NL('\r',    '\n' );
        }
        
        /// <summary>
        /// Write object content to XML string
        /// </summary>
        internal void __ToXml(XmlStreamWriter       sbXml,
                                       string                sTag,
                                       string                sType
                                       )
        {
            // Fixed terms are the literal attribute prefixes plus a closing quote, strings are
            // budgeted at 8 per character, and 32 is kept for the enum text. 60 is the length of
            // this type's name and 12 covers " xsi:type=\"" plus its quote. For tag
            // "TARGET-MODE-GROUP-REF" (21 characters) with every string null, the total is
            // 5+21+8+32+5+5+8+19+9+60+12 = 184.
            int iXmlLength = 
                   5 + sTag.Length                                          //START TAG LENGTH
                 +    8+  32
                 +    5+ (m_S != null ? m_S.Length * 8 : 0)
                 +    5+ (m_T != null ? m_T.Length * 8 : 0)
                 +    8+ (m_BASE != null ? m_BASE.Length * 8 : 0)
                 +   19+ (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                 +    9+ (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                 +   +60
                 +   +12
                 ;
            // The estimate goes to the writer ahead of the first character of the element.
            sbXml.CountedWrite ((uint)iXmlLength);
            sbXml.WriteChar('<');
            sbXml.WriteString(sTag);
            // The type attribute is written only when sType names a different type than this
            // class.
            if (sType != "P-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REFTARGET-MODE-GROUP-REF") sbXml.WriteString(" xsi:type=\"P-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REFTARGET-MODE-GROUP-REF\"");
            sbXml.WriteString(" DEST=\"");
            // The bound admits only enum value 0, the first entry of the text table; every other
            // value writes DEST as an empty quoted string.
            if ((int)m_DEST < 1) sbXml.WriteEnumText (EnumText.MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES[(int)m_DEST]);
            sbXml.WriteChar('"');
            // Optional strings are written in a fixed order, escaped, and omitted when null.
            if (m_S != null)
            {
                sbXml.WriteString(" S=\"");
                sbXml.WriteStringEscapeXml (m_S);
                sbXml.WriteChar('"');
            }
            if (m_T != null)
            {
                sbXml.WriteString(" T=\"");
                sbXml.WriteStringEscapeXml (m_T);
                sbXml.WriteChar('"');
            }
            if (m_BASE != null)
            {
                sbXml.WriteString(" BASE=\"");
                sbXml.WriteStringEscapeXml (m_BASE);
                sbXml.WriteChar('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.WriteString(" BLUEPRINT-VALUE=\"");
                sbXml.WriteStringEscapeXml (m_BLUEPRINT_VALUE);
                sbXml.WriteChar('"');
            }
            if (m_INDEX != null)
            {
                sbXml.WriteString(" INDEX=\"");
                sbXml.WriteStringEscapeXml (m_INDEX);
                sbXml.WriteChar('"');
            }
            sbXml.WriteChar('>');
            // A null value leaves nothing between the start tag's '>' and the end tag.
            if (m_Value != null)
                sbXml.WriteStringEscapeXml(m_Value);
            sbXml.WriteEndTag (sTag);
        }
    
        /// <summary>
        /// Create a new object P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF from XML string
        /// </summary>
        public static P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF FromXml(string sXml)
        {
            oop.Check();
            // The scanner expects the "TARGET-MODE-GROUP-REF" tag and is disposed once parsing
            // returns or throws.
            using (XmlScanner S = new XmlScanner(sXml, "TARGET-MODE-GROUP-REF", false))
            {
                bool bScanEndTag;
                // The caller receives only the object; the end-tag flag is dropped.
                return __FromXml(S, out bScanEndTag);
            }
        }
    
        /// <summary>
        /// Create a new object P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF from XML scanner
        /// </summary>
        internal static unsafe P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF __FromXml(XmlScanner   S,
                                                                                                      out bool     bScanEndTag
                                                                                                      )
        {
            P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF
                              OBJ = new P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF();
    
            // These flags record which attributes have been seen, so any repeat raises
            // DUPLICATE_ATTRIBUTE_IN_TAG.
            bool              bDEST_LOADED = false;
            bool              bS_LOADED = false;
            bool              bT_LOADED = false;
            bool              bBASE_LOADED = false;
            bool              bBLUEPRINT_VALUE_LOADED = false;
            bool              bINDEX_LOADED = false;
    
            while(true)
            {
                S.SkipWS();
                // 16 characters match the longest probe, the BLUEPRINT-VALUE test, which reads
                // through offset 15.
                S.CheckEnoughData(16);
                
                S.sLastAttributeScannedNameForErr = "DEST";
                // The second-character test filters most non-matches. For a match, the 64-bit XOR
                // over the first four characters and the test of the fifth character against '='
                // must both be zero.
                if (S.pwcBuf[S.iScanCurrPos+1] == 'E' &&
                    (*(ulong*)(S.pwcBuf+S.iScanCurrPos)^0x0054005300450044UL
                   | (uint)(S.pwcBuf[S.iScanCurrPos+4]^'='))==0)
                {
                    S.iScanCurrPos += 5;
                    if (bDEST_LOADED) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_IN_TAG, "DEST", S.iErrScanCurrPos);
                    // The value is parsed against the same enum text table that __ToXml uses, so
                    // the table lookup works in both directions.
                    OBJ.m_DEST = (MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM)S.ScanEnum(EnumText.MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES);
                    bDEST_LOADED = true;
                    continue;
                }
                S.sLastAttributeScannedNameForErr = "S";
                // This two-character test, letter plus '=', is a single 32-bit comparison.
                if (*(uint*)(S.pwcBuf+S.iScanCurrPos) == 0x003D0053u)
                {
                    S.iScanCurrPos += 2;
                    if (bS_LOADED) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_IN_TAG, "S", S.iErrScanCurrPos);
                    OBJ.m_S = S.ScanString();
                    bS_LOADED = true;
                    continue;
                }
                S.sLastAttributeScannedNameForErr = "T";
                if (*(uint*)(S.pwcBuf+S.iScanCurrPos) == 0x003D0054u)
                {
                    S.iScanCurrPos += 2;
                    if (bT_LOADED) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_IN_TAG, "T", S.iErrScanCurrPos);
                    OBJ.m_T = S.ScanString();
                    bT_LOADED = true;
                    continue;
                }
                S.sLastAttributeScannedNameForErr = "BASE";
                if (S.pwcBuf[S.iScanCurrPos+1] == 'A' &&
                    (*(ulong*)(S.pwcBuf+S.iScanCurrPos)^0x0045005300410042UL
                   | (uint)(S.pwcBuf[S.iScanCurrPos+4]^'='))==0)
                {
                    S.iScanCurrPos += 5;
                    if (bBASE_LOADED) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_IN_TAG, "BASE", S.iErrScanCurrPos);
                    OBJ.m_BASE = S.ScanString();
                    bBASE_LOADED = true;
                    continue;
                }
                S.sLastAttributeScannedNameForErr = "BLUEPRINT-VALUE";
                // The four 64-bit reads overlap nothing and together span 16 characters, matching
                // the advance of 16.
                if (S.pwcBuf[S.iScanCurrPos+1] == 'L' &&
                    (*(ulong*)(S.pwcBuf+S.iScanCurrPos)^0x00450055004C0042UL
                   | *(ulong*)(S.pwcBuf+S.iScanCurrPos+4)^0x004E004900520050UL
                   | *(ulong*)(S.pwcBuf+S.iScanCurrPos+8)^0x00410056002D0054UL
                   | *(ulong*)(S.pwcBuf+S.iScanCurrPos+12)^0x003D00450055004CUL)==0)
                {
                    S.iScanCurrPos += 16;
                    if (bBLUEPRINT_VALUE_LOADED) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_IN_TAG, "BLUEPRINT-VALUE", S.iErrScanCurrPos);
                    OBJ.m_BLUEPRINT_VALUE = S.ScanString();
                    bBLUEPRINT_VALUE_LOADED = true;
                    continue;
                }
                S.sLastAttributeScannedNameForErr = "INDEX";
                // 64 bits plus 32 bits span six characters, the name and '='.
                if (S.pwcBuf[S.iScanCurrPos+1] == 'N' &&
                    (*(ulong*)(S.pwcBuf+S.iScanCurrPos)^0x00450044004E0049UL
                   | *(uint*)(S.pwcBuf+S.iScanCurrPos+4)^0x003D0058u)==0)
                {
                    S.iScanCurrPos += 6;
                    if (bINDEX_LOADED) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_IN_TAG, "INDEX", S.iErrScanCurrPos);
                    OBJ.m_INDEX = S.ScanString();
                    bINDEX_LOADED = true;
                    continue;
                }
                
                // The loop ends at ">" or "/>"; "/>" is left in place for ScanEndTag.
                if (S.pwcBuf[S.iScanCurrPos] == '>' ||
                    (S.pwcBuf[S.iScanCurrPos] == '/' && S.pwcBuf[S.iScanCurrPos+1] == '>'))
                    break;
                // Unrecognised input at this point goes to CheckDelimiterAttribute before the next
                // pass.
                S.CheckDelimiterAttribute ();
            }
            // Only DEST is mandatory; absent optional strings remain null.
            S.sLastAttributeScannedNameForErr = null;
            //Check mandatory element attributes loaded
            if (!bDEST_LOADED)
                throw new XmlScanException(Error.ELEMENT_MANDATORY_ATTRIBUTE_NOT_LOADED,  "P-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REFTARGET-MODE-GROUP-REF", S.iErrScanCurrPos);
    
            // After '>' the text is always read; in any other case ScanEndTag's result decides.
            bScanEndTag = true;
            if (S.pwcBuf[S.iScanCurrPos] == '>')
                S.iScanCurrPos += 1;
            else
                bScanEndTag = S.ScanEndTag ();
    
            if (bScanEndTag)
            {
                string sTextScanned = S.ScanStringElementSpacesCollapsed();
                // The stored value is the space-collapsed text followed by the result of
                // ScanPossibleCommandIncluded.
                OBJ.m_Value         = sTextScanned + S.ScanPossibleCommandIncluded();
                S.SkipWS();
            }
            else
                S.SkipWS();
            // Whitespace after the element has been skipped on both paths, so the caller resumes
            // at the next token.
            return OBJ;
        }
    }
}

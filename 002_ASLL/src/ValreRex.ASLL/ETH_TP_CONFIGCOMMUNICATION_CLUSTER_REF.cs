/*
 * Reads and writes one reference element whose required DEST attribute is an enum and whose text
 * content is a string. ToXml reserves writer space, then writes the open tag, the attributes in a
 * fixed order, the text and the end tag. FromXml wraps a string in a scanner and hands it to
 * __FromXml_Int, which loops over attribute names, matching each against packed character
 * constants and rejecting repeats. It then reads the text content and the closing tag when the
 * element is not closed in its start tag. Both directions map DEST through the same pool table, so
 * enum order and table order must agree.
 */
using __XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETH_TP_CONFIGCOMMUNICATION_CLUSTER_REF;


namespace ValreRex.ASLL
{
    public partial class ETH_TP_CONFIGCOMMUNICATION_CLUSTER_REF : ARRefBase
    {
        /// <summary>
        /// Required when reading: __FromXml_Int throws MissingAttribute if no DEST is scanned. When
        /// writing, its numeric value indexes the pool table.
        /// </summary>
        protected COMMUNICATION_CLUSTER__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content. It stays null when the scanned start tag reports no content to
        /// read, and the writer then emits nothing between the tags.
        /// </summary>
        protected string m_Value;

        public COMMUNICATION_CLUSTER__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }
        public string Value
        {
            get
            {
                return m_Value;
            }

            set
            {
                this.m_Value = value;
            }
        }

        /// <summary>
        /// Writes the whole element through __ToXml_Attributes and then a line break, so
        /// consecutive elements end up on separate lines.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            Xml_Pattern_Helper.Prepare();
            __ToXml_Attributes(sbXml, sTag, sType);
            sbXml.XmlWrite('\r', '\n');
        }
        unsafe internal void __ToXml_Attributes(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper bound of characters to reserve: fixed room for tag punctuation and attribute
            // names, plus eight per character of each non-null optional value. For example, with
            // sTag "COMMUNICATION-CLUSTER-REF" (25 characters) and every optional value null, the
            // sum is 155; a three-character m_S adds 24, giving 179. m_Value has no term here.
            int length = 5 +sTag.Length + 8 + 21 + 5 + (m_S!=null?m_S.Length*8:0) + 5 + (m_T!=null?m_T.Length*8:0) + 8 + (m_BASE!=null?m_BASE.Length*8:0) + 19 + (m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0) + 9 + (m_INDEX!=null?m_INDEX.Length*8:0) + 38 + 12;
            sbXml.XmlCheckStackSize((uint) length);
            sbXml.XmlWrite('<');
            sbXml.XmlWrite(sTag);
            // The xsi:type attribute is added only when the caller expects a different type name
            // than this class writes, so a plain element carries no type annotation.
            if (sType != "ETH-TP-CONFIGCOMMUNICATION-CLUSTER-REF")
            {
                sbXml.XmlWrite(" xsi:type=\"ETH-TP-CONFIGCOMMUNICATION-CLUSTER-REF\"");
            }
            sbXml.XmlWrite(" DEST=\"");
            // Only enum values below 9 have a pool entry to write. At 9 or above, DEST is written
            // with an empty value between the quotes.
            if ((int) m_DEST < 9)
            {
                sbXml.__XmlWritePool(XmlSchemaPoolTable.COMMUNICATION_CLUSTER__SUBTYPES_ENUM_s[(int) m_DEST]);
            }
            sbXml.XmlWrite('"');
            // Optional attributes follow DEST in the fixed order S, T, BASE, BLUEPRINT-VALUE,
            // INDEX, and each is written only when its field is non-null.
            if (m_S!=null)
            {
                sbXml.XmlWrite(" S=\"");
                sbXml.__XmlWritePoola(m_S);
                sbXml.XmlWrite('"');
            }
            if (m_T!=null)
            {
                sbXml.XmlWrite(" T=\"");
                sbXml.__XmlWritePoola(m_T);
                sbXml.XmlWrite('"');
            }
            if (m_BASE!=null)
            {
                sbXml.XmlWrite(" BASE=\"");
                sbXml.__XmlWritePoola(m_BASE);
                sbXml.XmlWrite('"');
            }
            if (m_BLUEPRINT_VALUE!=null)
            {
                sbXml.XmlWrite(" BLUEPRINT-VALUE=\"");
                sbXml.__XmlWritePoola(m_BLUEPRINT_VALUE);
                sbXml.XmlWrite('"');
            }
            if (m_INDEX!=null)
            {
                sbXml.XmlWrite(" INDEX=\"");
                sbXml.__XmlWritePoola(m_INDEX);
                sbXml.XmlWrite('"');
            }
            sbXml.XmlWrite('>');
            if (m_Value!=null)
            {
                sbXml.__XmlWritePoola(m_Value);
            }
            sbXml.XmlWriteEndTag(sTag);
        }

        /// <summary>
        /// Public entry for parsing one element from a string. The scanner is disposed on return,
        /// and the content flag from __FromXml_Int is ignored because the caller here has no
        /// closing tag to consume.
        /// </summary>
        public static ETH_TP_CONFIGCOMMUNICATION_CLUSTER_REF FromXml(string sXml)
        {
            Xml_Pattern_Helper.Prepare();
            using(__XmlScan s = new __XmlScan(sXml, "COMMUNICATION-CLUSTER-REF", false))
            {
                bool bScanEndTag = false;
                return __FromXml_Int(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Parses attributes from the current scanner position and then the text content. The out
        /// flag tells a calling parser whether content followed the start tag.
        /// </summary>
        unsafe internal static ETH_TP_CONFIGCOMMUNICATION_CLUSTER_REF __FromXml_Int(__XmlScan s, out bool bScanEndTag)
        {
            ETH_TP_CONFIGCOMMUNICATION_CLUSTER_REF _sc = new ETH_TP_CONFIGCOMMUNICATION_CLUSTER_REF();
            bool bDestScaned = false;
            bool bSScaned = false;
            bool bTScaned = false;
            bool bBaseScaned = false;
            bool bBlueprintScaned = false;
            bool bIndexScaned = false;
            // Each pass tries the known attribute names in turn. A match consumes one attribute
            // and restarts the loop, so attributes may come in any order. Any other text that is
            // not the end of the start tag goes to __UnknownAttr.
            while (true)
            {
                s.__TrimTrace();
                // Sixteen characters are the most any test below reads: the BLUEPRINT-VALUE test
                // compares four 64-bit words of four UTF-16 characters each.
                s.__XmlCheckAvailable(16);
                s.__context = "DEST";
                // Each long read covers four characters. The code subtracts the expected packed
                // value from each part and ORs the differences, so the sum is zero only when every
                // part matches. The single-character check in front rejects most mismatches before
                // the wider reads.
                if (*((ushort*)( s.__scanbuf + (s.__scanptr+1)*2 )) == (ushort) 'E' && (
                    *((long*)( s.__scanbuf + s.__scanptr*2 ))-23644254530502724L | 
                    (long)(ulong)(uint)( *((ushort*)(s.__scanbuf+ (s.__scanptr+ 4)*2 ))-61)) == 0L)
                {
                    // Skips the four-letter name and one following character, leaving the scanner
                    // at the value for __ScanPoolI.
                    s.__scanptr+=5;
                    if (bDestScaned)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateDef, "DEST", s.__traces);
                    }
                    // __ScanPoolI returns the value's index in the same pool table the writer
                    // uses, so that position becomes the enum value.
                    _sc.m_DEST = (COMMUNICATION_CLUSTER__SUBTYPES_ENUM) s.__ScanPoolI(XmlSchemaPoolTable.COMMUNICATION_CLUSTER__SUBTYPES_ENUM_s);
                    bDestScaned = true;
                    continue;
                }
                s.__context = "S";
                // The one-letter names need only a single 32-bit compare, which covers two
                // characters: the name and the character after it.
                if (*((uint*)(s.__scanbuf+ s.__scanptr*2 )) == 3997779u)
                {
                    s.__scanptr+=2;
                    if (bSScaned)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateDef, "S", s.__traces);
                    }
                    _sc.m_S = s.__ScanAttrValue();
                    bSScaned = true;
                    continue;
                }
                s.__context = "T";
                if (*((uint*)(s.__scanbuf+ s.__scanptr*2 )) == 3997780u)
                {
                    s.__scanptr+=2;
                    if (bTScaned)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateDef, "T", s.__traces);
                    }
                    _sc.m_T = s.__ScanAttrValue();
                    bTScaned = true;
                    continue;
                }
                s.__context = "BASE";
                if (*((ushort*)(s.__scanbuf+ (s.__scanptr+ 1)*2 ))-65 == 0 && (
                    *((long*)( s.__scanbuf+ s.__scanptr*2 ))-19422129879580738L | 
                    (long)(ulong)(uint)( *((ushort*)(s.__scanbuf+ (s.__scanptr+ 4)*2 ))-61)) == 0L)
                {
                    // Advance is name length plus one, as for DEST. BLUEPRINT-VALUE below advances
                    // 16 and INDEX advances 6.
                    s.__scanptr+=5;
                    if (bBaseScaned)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateDef, "BASE", s.__traces);
                    }
                    _sc.m_BASE = s.__ScanAttrValue();
                    bBaseScaned = true;
                    continue;
                }
                s.__context = "BLUEPRINT-VALUE";
                // This is the widest match: four packed words checked at offsets 0, 4, 8 and 12,
                // which is why 16 characters are made available first.
                if (*((ushort*)(s.__scanbuf+ (s.__scanptr+ 1)*2 ))-76 == 0 && (
                    *((long*)( s.__scanbuf+ s.__scanptr*2 ))-19422138470236226L | 
                    *((long*)( s.__scanbuf+ (s.__scanptr+ 4)*2 ))-21955361721417808L |
                    *((long*)( s.__scanbuf+ (s.__scanptr+ 8)*2 ))-18296242856329300L |
                    *((long*)( s.__scanbuf+ (s.__scanptr+ 12)*2 ))-17170269937664076L) == 0L)
                {
                    s.__scanptr+=16;
                    if (bBlueprintScaned)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateDef, "BLUEPRINT-VALUE", s.__traces);
                    }
                    _sc.m_BLUEPRINT_VALUE = s.__ScanAttrValue();
                    bBlueprintScaned = true;
                    continue;
                }
                s.__context = "INDEX";
                if (*((ushort*)(s.__scanbuf+ (s.__scanptr+ 1)*2 ))-78 == 0 && (
                    *((long*)( s.__scanbuf+ s.__scanptr*2 ))-19422065455923273L | 
                    (long)(ulong)( *((uint*)(s.__scanbuf+ (s.__scanptr+ 4)*2 ))-3997784u)) == 0L)
                {
                    s.__scanptr+=6;
                    if (bIndexScaned)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateDef, "INDEX", s.__traces);
                    }
                    _sc.m_INDEX = s.__ScanAttrValue();
                    bIndexScaned = true;
                    continue;
                }
                // No attribute name matched. If the position holds one of the two start-tag
                // terminators tested here, the attribute list is finished.
                if (*((ushort*)(s.__scanbuf+ s.__scanptr*2 )) == 62 
                    || *((ushort*)(s.__scanbuf+ s.__scanptr*2 )) == 47 && *((ushort*)(s.__scanbuf+ (s.__scanptr+ 1)*2 )) == 62)
                {
                    break;
                }
                s.__UnknownAttr();
            }
            // Clears the attribute context so that later scanner errors are not reported against
            // the last attribute tried.
            s.__context = null;
            // DEST is the only attribute whose absence is an error. The others stay null when
            // missing.
            if (!bDestScaned)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingAttribute, "ETH-TP-CONFIGCOMMUNICATION-CLUSTER-REF", s.__traces);
            }
            // The default assumes content follows. The plain terminator is consumed directly;
            // otherwise __ScanTagEndWithAttr decides whether any content and closing tag follow.
            bScanEndTag = true;
            if (*((ushort*) ( s.__scanbuf + s.__scanptr*2 )) == (ushort) '>')
            {
                s.__scanptr++;
            }
            else
            {
                bScanEndTag = s.__ScanTagEndWithAttr();
            }
            if (bScanEndTag)
            {
                string strv = s.__ScanCDATA();
                // The stored value is the scanned CDATA text joined with whatever __ScanClosingTag
                // returns, so the closing tag is consumed here and not by the caller.
                _sc.m_Value = strv + s.__ScanClosingTag();
                s.__TrimTrace();
            }
            else
            {
                s.__TrimTrace();
            }
            return _sc;
        }
    }
}

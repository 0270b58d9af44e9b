/*
 * Writes and parses one reference element: an enum DEST attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and the element's text held in Value. ToXml and
 * ToXmlInternal write the element through an XmlStreamWriter, reserving an estimated capacity
 * first and escaping string values with AppendSafe. The string FromXml wraps the text in a scanner
 * and hands off to the scanner overload. That overload reads attributes straight from the
 * scanner's UTF-16 buffer with fixed-width compares, rejects duplicates and a missing DEST, then
 * reads the text content. Attributes it does not recognize are skipped on input and are never
 * written back.
 */
using XmlScanner_WideCharLE = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSSOMEIP_TRANSFORMATION_PROPS_REF;
namespace ValreRex.ASLL
{
    using ValreRex.Toolbox;
    using ValreRex.Xml.Helper;


    public partial class SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSSOMEIP_TRANSFORMATION_PROPS_REF : ARRefBase
    {
        // Properties --------------------------------------------------------

        protected AP_SOMEIP_TRANSFORMATION_PROPS__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text. When null, the element body is written empty, and parsing leaves it null
        /// when bScanEndTag ends up false.
        /// </summary>
        protected string m_Value;

        public AP_SOMEIP_TRANSFORMATION_PROPS__SUBTYPES_ENUM DEST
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
        /// Writes the element and then a CR LF pair, so consecutive elements land on separate
        /// lines; ToXmlInternal alone writes no line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            TestProduct.Activate();
            this.ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append('\r');
            sbXml.Append('\n');
        }


        /// <summary>
        /// sType is the type name the caller expects; when it differs, the written element carries
        /// an xsi:type attribute naming this type.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
           // Capacity estimate: a fixed overhead plus 8 units per character of each non-null
           // string. Example: a 10-char sTag with every optional string null gives
           // 5+10+8+30+5+5+8+19+9+73+12 = 184, and a 4-char BASE adds 32 for 216.
           int sbLen = 5 + sTag.Length + 8 + 30
                + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 73 + 12;

            sbXml.ExpandCapacity((uint)sbLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "SOMEIP-DATA-PROTOTYPE-TRANSFORMATION-PROPSSOMEIP-TRANSFORMATION-PROPS-REF")
            {
                sbXml.Append(" xsi:type=\"SOMEIP-DATA-PROTOTYPE-TRANSFORMATION-PROPSSOMEIP-TRANSFORMATION-PROPS-REF\"");
            }
            // The DEST attribute and its quotes are written in every case; the enum text goes
            // between them only when the condition below holds.
            sbXml.Append(" DEST=\"");
            if (m_DEST <= 0)
            {
                sbXml.Append(t.atEnum[(int)m_DEST]);
            }
            sbXml.Append('\"');
            // Each optional attribute is written only when its field is non-null, always in the
            // order S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendSafe(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendSafe(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendSafe(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendSafe(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendSafe(m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.AppendSafe(m_Value);
            }
            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string. The well-bracketed flag from the inner overload is
        /// discarded, and the using block disposes the scanner even when parsing throws.
        /// </summary>
        public static SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSSOMEIP_TRANSFORMATION_PROPS_REF FromXml(string sXml)
		{
            TestProduct.Activate();
            using (XmlScanner_WideCharLE s = new XmlScanner_WideCharLE(sXml, "SOMEIP-TRANSFORMATION-PROPS-REF", false))
            {
                bool ___bWellBracketed;
                return FromXml(s, out ___bWellBracketed);
            }
        }

        /// <summary>
        /// Reads attributes from the scanner's current position up to an end marker, then the
        /// content. bScanEndTag reports whether content was scanned; when it is false, Value stays
        /// null.
        /// </summary>
        internal unsafe static SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSSOMEIP_TRANSFORMATION_PROPS_REF FromXml(XmlScanner_WideCharLE s, out bool bScanEndTag)
        {
            SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSSOMEIP_TRANSFORMATION_PROPS_REF __result = new SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSSOMEIP_TRANSFORMATION_PROPS_REF();
            // One flag per attribute: a second occurrence throws DuplicateAttribute, and the DEST
            // flag also drives the required-attribute check after the loop.
            bool _DESTGot = false;
            bool _SGot = false;
            bool _TGot = false;
            bool _BASEGot = false;
            bool _BLUEPRINT_VALUEGot = false;
            bool _INDEXGot = false;
            while (true)
            {
                s.SkipWhiteSpace();
                // The longest compare below reads 16 UTF-16 chars (ulongs at nPos, nPos+4, nPos+8
                // and nPos+12), so 16 chars are made available first.
                s.MoveInBuffer(16);
                // Set before each test so the scanner holds the name of the attribute being tried;
                // it is cleared to null once the loop ends.
                s.sCurrentAttrName = "DEST";
                // The char at nPos+1 is tested first as a cheap filter. Then the ulong (chars nPos
                // to nPos+3) and the ushort at nPos+4 are subtracted from constants and ORed, so
                // the result is zero only if all five chars match, and nPos then skips those 5
                // chars.
                if ((*(((ushort*)(s.__buffer))+(s.nPos+1)) == 69 && ((*((ulong*)((ushort*)(s.__buffer)+s.nPos))-23644254530502724) | (ulong)(*(((ushort*)(s.__buffer))+(s.nPos+4)) - 61)) == 0L)) 
                { 
                    s.nPos = s.nPos+5;
                    if (_DESTGot) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.sContext);
                    __result.m_DEST = (AP_SOMEIP_TRANSFORMATION_PROPS__SUBTYPES_ENUM)s.ScanEnumValue(t.atEnum);
                    _DESTGot = true;
                    continue; 
                } 
                s.sCurrentAttrName = "S";
                // A single uint compare covers two chars, matching the advance of 2.
                if ((*((uint*)((ushort*)(s.__buffer)+s.nPos)) == 3997779U) ) 
                { 
                    s.nPos = s.nPos+2;
                    if (_SGot) throw new XmlScanException(Error.DuplicateAttribute, "S", s.sContext);
                    __result.m_S = s.ScanString();
                    _SGot = true;
                    continue; 
                } 
                s.sCurrentAttrName = "T";
                if ((*((uint*)((ushort*)(s.__buffer)+s.nPos)) == 3997780U) ) 
                { 
                    s.nPos = s.nPos+2;
                    if (_TGot) throw new XmlScanException(Error.DuplicateAttribute, "T", s.sContext);
                    __result.m_T = s.ScanString();
                    _TGot = true;
                    continue; 
                } 
                s.sCurrentAttrName = "BASE";
                if ((*(((ushort*)(s.__buffer)+(s.nPos+1))) == 65 && (((*((ulong*)((ushort*)(s.__buffer)+s.nPos)))-19422129879580738L) | (ulong)(*((ushort*)((ushort*)(s.__buffer)+(s.nPos+4))) - 61)) == 0L)) 
                { 
                    s.nPos = s.nPos+5;
                    if (_BASEGot) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.sContext);
                    __result.m_BASE = s.ScanString();
                    _BASEGot = true;
                    continue; 
                } 
                s.sCurrentAttrName = "BLUEPRINT-VALUE";
                // Four ulong differences cover 16 chars; all must be zero before nPos advances by
                // 16.
                if ((*(((ushort*)(s.__buffer)+(s.nPos+1))) == 76 && (((*((ulong*)((ushort*)(s.__buffer)+s.nPos)))-19422138470236226L) | ((*((ulong*)((ushort*)(s.__buffer)+(s.nPos+4))))-21955361721417808L) | ((*((ulong*)((ushort*)(s.__buffer)+(s.nPos+8))))-18296242856329300L) | ((*((ulong*)((ushort*)(s.__buffer)+(s.nPos+12))))-17170269937664076L)) == 0L)) 
                { 
                    s.nPos = s.nPos+16;
                    if (_BLUEPRINT_VALUEGot) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.sContext);
                    __result.m_BLUEPRINT_VALUE = s.ScanString();
                    _BLUEPRINT_VALUEGot = true;
                    continue; 
                } 
                s.sCurrentAttrName = "INDEX";
                // One ulong plus one uint cover 6 chars, matching the advance of 6.
                if ((*(((ushort*)(s.__buffer)+(s.nPos+1))) == 78 && ((*((ulong*)((ushort*)(s.__buffer)+s.nPos)))-19422065455923273UL | (ulong)(*((uint*)((ushort*)(s.__buffer)+(s.nPos+4))) - 3997784U)) == 0L)) 
                { 
                    s.nPos = s.nPos+6;
                    if (_INDEXGot) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.sContext);
                    __result.m_INDEX = s.ScanString();
                    _INDEXGot = true;
                    continue; 
                } 
                // When no attribute matched, the loop stops at one of the two end markers;
                // otherwise it skips the unknown attribute with its value and tries again.
                if (*((ushort*)((ushort*)(s.__buffer)+s.nPos)) == 62 || (*((ushort*)((ushort*)(s.__buffer)+s.nPos)) == 47 && *((ushort*)((ushort*)(s.__buffer)+(s.nPos+1))) == 62))
                {
                    break;
                }
                s.SkipOneAttrValuePair();
            }

            // --------- Security check, tag attribute may not be blank -----------
            s.sCurrentAttrName = null;
            if (!_DESTGot) throw new XmlScanException(Error.RequiredAttributeMissing, "SOMEIP-DATA-PROTOTYPE-TRANSFORMATION-PROPSSOMEIP-TRANSFORMATION-PROPS-REF", s.sContext);
            bScanEndTag = true;
            // The first marker is consumed here and content is read. Any other case goes to
            // FindEndTag, whose result decides whether content is read.
            if (*((ushort*)((ushort*)(s.__buffer)+s.nPos)) == 62)
            {
                s.nPos++;
            }
            else
            {
                bScanEndTag = s.FindEndTag();
            }

            if (bScanEndTag)
            {
                string ___sValue = s.ScanText();
                __result.m_Value = ___sValue + s.ScanAfterEnd();
                s.SkipWhiteSpace();
                return __result;
            }

            // Both return paths skip trailing whitespace, which leaves the scanner at the next
            // token for the caller.
            s.SkipWhiteSpace();
            return __result;
        }

        public SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSSOMEIP_TRANSFORMATION_PROPS_REF()
            : base()
        { }
    }
}

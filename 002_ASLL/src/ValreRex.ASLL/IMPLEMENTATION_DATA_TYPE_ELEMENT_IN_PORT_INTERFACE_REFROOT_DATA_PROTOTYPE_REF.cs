/*
 * Serializes and parses a reference element whose DEST attribute is an
 * AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM value, with its text content held in Value. Output goes
 * through ToXml, which calls the internal writer and then ends the line with CR LF. Input enters
 * through FromXml, which builds a scanner for the ROOT-DATA-PROTOTYPE-REF tag and delegates to the
 * internal parser. The parser reads attributes in a loop until a stop marker, fills the fields,
 * requires DEST and finally collects the text. It works directly on the scanner's buffer and
 * cursor, so it must move the cursor exactly past what it matched.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFROOT_DATA_PROTOTYPE_REF;
using ValreRex.Xml.Helper;

using c = ValreRex.ASLL.c;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
    public partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFROOT_DATA_PROTOTYPE_REF : ARRefBase
    {
        /// <summary>
        /// Holds DEST; until assigned, it carries the enum's zero value, which the writer can still
        /// look up.
        /// </summary>
        protected AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element; null when nothing was read, and then nothing is written
        /// between the tags.
        /// </summary>
        protected string m_Value;
        
        public AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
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
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }
        
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
        }
        
        /// <summary>
        /// Produces the element without a line break; the attribute order in the output is fixed
        /// regardless of the order in which they were parsed.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity hint: fixed counts plus 8 per character of each optional string that is
            // present. For a one-character tag with all optional strings null this is
            // 5+1+8+24+5+5+8+19+9+77+12 = 173; a two-character INDEX raises it to 189.
            int nLength = 5+sTag.Length+8+24+5+((m_S != null) ? (m_S.Length * 8) : 0)+5+((m_T != null) ? (m_T.Length * 8) : 0)+8+((m_BASE != null) ? (m_BASE.Length * 8) : 0)+19+((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0)+9+((m_INDEX != null) ? (m_INDEX.Length * 8) : 0)+77+12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)(nLength));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // Callers that pass this exact type name as sType get no xsi:type attribute; any other
            // value, including null, causes it to be written.
            if (sType != "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REFROOT-DATA-PROTOTYPE-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REFROOT-DATA-PROTOTYPE-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // The bound admits enum values 0 through 5; anything from 6 up produces an empty DEST
            // value instead of a table lookup.
            if ((int)m_DEST < 6) sbXml.__nb34cdb7d35bdf9c33b336216(c.e.bn[(int)m_DEST]);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // An optional attribute appears only when its field is non-null, and the five always
            // appear in this order.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // An empty Value still goes through the text call, while null skips it; the tag is
            // then supplied again to close the element.
            if (m_Value != null) sbXml.__n3a49d911419a67196df561c9(m_Value);
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        /// <summary>
        /// The one-off scanner is disposed when the parse returns or throws, and the end-tag result
        /// is dropped.
        /// </summary>
        public static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFROOT_DATA_PROTOTYPE_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            bool bScanEndTag;
            using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "ROOT-DATA-PROTOTYPE-REF", false))
            {
                return __nc32c93cd0db9c7f9b47e14e0(s, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// All reads use byte offset cursor*2 from the buffer start; the wide reads compare several
        /// 16-bit units in a single integer comparison.
        /// </summary>
        internal unsafe static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFROOT_DATA_PROTOTYPE_REF __nc32c93cd0db9c7f9b47e14e0(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFROOT_DATA_PROTOTYPE_REF a = new IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFROOT_DATA_PROTOTYPE_REF();
            // Presence flags guard against repeats, and the DEST flag is also checked once the
            // loop has finished.
            bool b_DEST = false;
            bool b_S = false;
            bool b_T = false;
            bool b_BASE = false;
            bool b_BLUEPRINT_VALUE = false;
            bool b_INDEX = false;
            while (true)
            {
                // Every pass begins with the same call that also ends the parse, followed by the
                // 16-unit request that covers the widest comparison.
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                // The name is recorded on the scanner before each test so that errors raised
                // during the value read carry it.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // The && checks one unit before the OR of differences; that OR is zero only if
                // every compared part matches exactly.
                if (*((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))==69&&((*((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)))-23644254530502724L)|(*((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4)*2)))-61))==0L)
                {
                    s.__nfbf985a0b409cfd823ca7453+=5;
                    // Duplicates are detected after the name is consumed but before the value is
                    // read, so the stored DEST keeps its first value.
                    if (b_DEST) throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE, "DEST", s.__nc56c8504fd170a4b9af90909);
                    // The value is resolved through the same table that the writer indexes, which
                    // ties the enum numbering to the table's order.
                    a.m_DEST = (AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.bn);
                    b_DEST = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    if (*((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)))==3997779)
                    {
                        s.__nfbf985a0b409cfd823ca7453+=2;
                        if (b_S) throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909);
                        a.m_S = s.__n895a7a184db74916e849a5ff();
                        b_S = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        // A single uint read matches T's two units; the cursor then advances by 2.
                        if (*((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)))==3997780)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=2;
                            if (b_T) throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909);
                            a.m_T = s.__n895a7a184db74916e849a5ff();
                            b_T = true;
                        }
                        else
                        {
                            s.__n24ab43d3dfc57203cd8291af = "BASE";
                            if (*((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))==65&&((*((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)))-19422129879580738L)|(*((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4)*2)))-61))==0L)
                            {
                                s.__nfbf985a0b409cfd823ca7453+=5;
                                if (b_BASE) throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE, "BASE", s.__nc56c8504fd170a4b9af90909);
                                a.m_BASE = s.__n895a7a184db74916e849a5ff();
                                b_BASE = true;
                            }
                            else
                            {
                                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                // Sixteen units are compared in four long reads, and the advance
                                // of 16 below matches that span.
                                if (*((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))==76&&((*((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)))-19422138470236226L)|(*((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4)*2)))-21955361721417808L)|(*((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+8)*2)))-18296242856329300L)|(*((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+12)*2)))-17170269937664076L))==0L)
                                {
                                    s.__nfbf985a0b409cfd823ca7453+=16;
                                    if (b_BLUEPRINT_VALUE) throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                    a.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                    b_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    // Failing INDEX as well, the loop exits at either stop marker;
                                    // otherwise the scanner's fallback call handles the text, and
                                    // the next pass begins.
                                    s.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    if (*((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))==78&&((*((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)))-19422065455923273L)|(*((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4)*2)))-3997784))==0L)
                                    {
                                        s.__nfbf985a0b409cfd823ca7453+=6;
                                        if (b_INDEX) throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE, "INDEX", s.__nc56c8504fd170a4b9af90909);
                                        a.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        b_INDEX = true;
                                    }
                                    else if (*((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)))==62||(*((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)))==47&&*((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))==62)) break;
                                    else s.__n81a45d805e05f83160c284ff();
                                }
                            }
                        }
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // A missing DEST is the only presence error, and it reports the element type name.
            if (!b_DEST) throw new XmlScanException(Error.ERR_MISSING_ATTRIBUTE, "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REFROOT-DATA-PROTOTYPE-REF", s.__nc56c8504fd170a4b9af90909);
            bScanEndTag = true;
            // The single-unit stop is stepped over here and keeps bScanEndTag true; otherwise the
            // scanner's call sets the flag.
            if (*((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)))==62) s.__nfbf985a0b409cfd823ca7453++;
            else bScanEndTag = s.__nfe493f531edc16447b242354();
            if (bScanEndTag)
            {
                // The stored text is the concatenation of two scanner results. Without an end tag,
                // the call below runs alone and Value keeps its null.
                string sText = s.__n07a82d4871b7af9b64a27f37();
                a.m_Value = sText+s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else s.__n5e747b5623309ecb8547ce49();
            return a;
        }
    }
}

/*
 * Converts a CAN-TP-CHANNEL element between XML text and a CAN_TP_CHANNEL object. ToXml writes the
 * S, T and UUID attributes and up to eleven child elements in a fixed order, and FromXmlInternal
 * reads them back in that same order in one forward pass over an XmlScanner. A child is written
 * only when its field is non-null, and on reading an absent child leaves its field null, so null
 * means "element not present" both ways. Nested values are handled by their own types' ToXml or
 * FromXmlInternal, while this class matches the surrounding start and end tags itself. ToXml and
 * FromXml both call VToolbox.INSTANCE.require() before doing any work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_TP_CHANNEL;
using System.Collections.Concurrent;

using ValreRex.Toolbox.DevTools;
using d.h;
using ValreRex.Xml.Helper;
using ValreRex.Xml;

namespace ValreRex.ASLL
{
    public partial class CAN_TP_CHANNEL : ARIdentifiable
    {
        /// <summary>
        /// Content of the SHORT-NAME-FRAGMENTS child. It stays null when the element was absent on
        /// read, and ToXmlInternal then writes nothing for it.
        /// </summary>
        protected CAN_TP_CHANNELSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Value of the CHANNEL-ID child, written with declared type POSITIVE-INTEGER. A null value
        /// leaves the element out of the output.
        /// </summary>
        protected POSITIVE_INTEGER m_CHANNEL_ID;
        /// <summary>
        /// Value of the CHANNEL-MODE child, written with declared type CAN-TP-CHANNEL-MODE-TYPE. A
        /// null value leaves the element out.
        /// </summary>
        protected CAN_TP_CHANNEL_MODE_TYPE m_CHANNEL_MODE;
        /// <summary>
        /// Value of the VARIATION-POINT child, the last child both written and read.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// Plain pass-through to m_SHORT_NAME_FRAGMENTS with no checks. Assigning null drops the
        /// element from the next ToXml output.
        /// </summary>
        public CAN_TP_CHANNELSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        /// <summary>
        /// No range or null check here: whatever instance is assigned is passed to its own ToXml
        /// when non-null.
        /// </summary>
        public POSITIVE_INTEGER CHANNEL_ID
        {
            get {
                return m_CHANNEL_ID;
            }
            set {
                m_CHANNEL_ID = value;
            }
        }
        /// <summary>
        /// Pass-through to m_CHANNEL_MODE. Null omits CHANNEL-MODE on write.
        /// </summary>
        public CAN_TP_CHANNEL_MODE_TYPE CHANNEL_MODE
        {
            get {
                return m_CHANNEL_MODE;
            }
            set {
                m_CHANNEL_MODE = value;
            }
        }
        /// <summary>
        /// Pass-through to m_VARIATION_POINT. Null omits VARIATION-POINT on write.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get {
                return m_VARIATION_POINT;
            }
            set {
                m_VARIATION_POINT = value;
            }
        }
        /// <summary>
        /// Top-level writer that runs the require() call, emits the element through ToXmlInternal,
        /// then appends CR LF. ToXmlInternal on its own leaves that trailing line break off.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }
        /// <summary>
        /// Writes the start tag with its attributes, then each non-null child in the order
        /// FromXmlInternal expects, then the end tag for sTag. sType is the type name the caller
        /// expects and is used only to decide whether an xsi:type attribute is needed.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate for the fixed text plus eight per char of each set attribute. For
            // example, with sTag "CAN-TP-CHANNEL" (14 chars) and S, T, UUID all null this is
            // 5+14+5+5+8+14+12 = 63. Adding a 36-char UUID adds 288, giving 351.
            int nSize = 5 + sTag.Length + 5 + 
                (m_S==null ? 0 : m_S.Length*8) + 5 + 
                (m_T==null ? 0 : m_T.Length*8) + 8 + 
                (m_UUID==null ? 0 : m_UUID.Length*8) + 14 + 12;
            // The estimate goes to ReserveCapacity before the first Add, so keep the sum above in
            // step with the fixed text written below when changing either.
            sbXml.ReserveCapacity((uint)nSize);
            sbXml.Add('<');
            sbXml.Add(sTag);
            // When the element is written under a declared type other than CAN-TP-CHANNEL, the
            // concrete type is recorded through xsi:type. With sType equal to "CAN-TP-CHANNEL" no
            // type attribute appears.
            if (sType != "CAN-TP-CHANNEL")
            {
                sbXml.Add(" xsi:type=\"CAN-TP-CHANNEL\"");
            }
            // Each attribute is written only when its field is set. The value goes through
            // AddAttribute, while the name, equals sign and quotes are added as plain text.
            if (m_S != null)
            {
                sbXml.Add(" S=\"");
                sbXml.AddAttribute(m_S);
                sbXml.Add('"');
            }
            if (m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddAttribute(m_T);
                sbXml.Add('"');
            }
            if (m_UUID != null)
            {
                sbXml.Add(" UUID=\"");
                sbXml.AddAttribute(m_UUID);
                sbXml.Add('"');
            }
            // The start tag always closes with '>' here, whether or not any child follows.
            sbXml.Add('>', '\r', '\n');
            // SHORT-NAME is written first, matching the reader, which takes it from the first
            // child slot and throws when it is not there.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with the tag name only, with no
                // declared type argument, unlike the other children.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            // FromXmlInternal reads the children in exactly this sequence and never looks back. If
            // CHANNEL-MODE were written before CHANNEL-ID, the reader would take CHANNEL-MODE in
            // its own slot and then fail to match CHANNEL-ID at the VARIATION-POINT slot, so
            // CHANNEL-ID would not be read back.
            if (m_CHANNEL_ID != null)
            {
                m_CHANNEL_ID.ToXml(sbXml, "CHANNEL-ID", "POSITIVE-INTEGER");
            }
            if (m_CHANNEL_MODE != null)
            {
                m_CHANNEL_MODE.ToXml(sbXml, "CHANNEL-MODE", "CAN-TP-CHANNEL-MODE-TYPE");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // The end tag uses the same sTag the caller passed, not a fixed name, so the element
            // round-trips under any tag the parent chooses.
            sbXml.AddEndTag(sTag);
        }
        /// <summary>
        /// Parses a whole string whose root is expected to be CAN-TP-CHANNEL. The scanner is
        /// disposed by the using block, and the end-tag flag from FromXmlInternal is discarded
        /// because there is no parent to match a closing tag.
        /// </summary>
        public static CAN_TP_CHANNEL FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using(XmlScanner scanner=new XmlScanner(sXml, "CAN-TP-CHANNEL", false))
            {
                bool dummy;
                return FromXmlInternal(scanner, out dummy);
            }
        }
        /// <summary>
        /// Expects the scanner positioned just past the element name of a start tag. It reads the
        /// attributes, then the children, and leaves this element's own closing tag to the caller.
        /// bScanEndTag is true when the start tag ended in a plain '&gt;'; otherwise it is whatever
        /// ScanOpenEndTag returns. A caller matches a closing tag only when it is true, as the
        /// child blocks below do.
        /// </summary>
        internal static unsafe CAN_TP_CHANNEL FromXmlInternal(XmlScanner scanner, out bool bScanEndTag)
        {
            CAN_TP_CHANNEL objNew=new CAN_TP_CHANNEL();
            // Flags that catch a repeated S, T or UUID attribute. A second occurrence throws
            // MultipleAttribute instead of overwriting the first value.
            bool bS=false;
            bool bT=false;
            bool bUUID=false;
            // Each pass matches one known attribute name at the current position, stops at '>' or
            // '/>', or hands anything else to scanner.AddAttribute. Because of this loop,
            // attribute order in the input does not matter.
            while(true)
            {
                scanner.SkipWhitespace();
                // The peeks below read up to five chars ahead, the UUID test being the longest,
                // hence the reservation of 5.
                scanner.ReserveNonWhite(5);
                // m_LastAttribute is set to the name being tried before each test and cleared to
                // null once the loop ends.
                scanner.m_LastAttribute="S";
                // Two chars at the position are read as one 4-byte integer and compared to a
                // constant, so two chars are tested in a single comparison. On a match both are
                // skipped and ScanIdentifier reads the value.
                if((*((uint*)((char*)scanner.m_pStart+(scanner.m_index<<1))))==3997779)   //S
                {
                    scanner.m_index+=2;
                    if(bS)
                        throw new XmlScanException(Error.MultipleAttribute, "S", scanner.m_sInput);
                    objNew.m_S=scanner.ScanIdentifier();
                    bS=true;
                }
                else
                {
                    scanner.m_LastAttribute="T";
                    // Same two-char test as for S, with its own constant and its own duplicate
                    // flag.
                    if((*((uint*)((char*)scanner.m_pStart+(scanner.m_index<<1))))==3997780)   //T
                    {
                        scanner.m_index+=2;
                        if(bT)
                            throw new XmlScanException(Error.MultipleAttribute, "T", scanner.m_sInput);
                        objNew.m_T=scanner.ScanIdentifier();
                        bT=true;
                    }
                    else
                    {
                        scanner.m_LastAttribute="UUID";
                        // A cheap single-char test runs first, and the 8-byte and fifth-char reads
                        // follow only when it passes. Each read is subtracted from its constant
                        // and the differences are ORed, so the result is zero only when every part
                        // matches.
                        if((*((ushort*)((char*)scanner.m_pStart+(scanner.m_index<<1))))==85&&((*((long*)((char*)scanner.m_pStart+(scanner.m_index<<1))))-19140611954507861|
                        (*((ushort*)((char*)scanner.m_pStart+((scanner.m_index+4)<<1))))-61)==0)   //UUID
                        {
                            // Five chars are consumed on a match: the four covered by the 8-byte
                            // read plus the one checked by the fifth-char read.
                            scanner.m_index+=5;
                            if(bUUID)
                                throw new XmlScanException(Error.MultipleAttribute, "UUID", scanner.m_sInput);
                            objNew.m_UUID=scanner.ScanIdentifier();
                            bUUID=true;
                        }
                        else
                        {
                            // No known name matched, so the attributes are over when the next char
                            // is '>' or the pair '/>' starts here. Since && binds tighter than ||,
                            // the test reads as '>' OR ('/' AND '>').
                            if((*((ushort*)((char*)scanner.m_pStart+(scanner.m_index<<1))))==62||((*((ushort*)((char*)scanner.m_pStart+(scanner.m_index<<1))))==(ushort)'/')&&((*((ushort*)((char*)scanner.m_pStart+((scanner.m_index+1)<<1))))==(ushort)'>'))   //fast check for '>'
                                break;
                            // Any other attribute is passed to scanner.AddAttribute and is not
                            // stored on objNew.
                            scanner.AddAttribute();
                        }
                    }
                }
            }
            scanner.m_LastAttribute=null;
            bScanEndTag=true;
            // A plain '>' is consumed here and content follows. The only other way the loop ends
            // is at '/>', which is left to ScanOpenEndTag, and its result decides whether children
            // are read.
            if((*((ushort*)((char*)scanner.m_pStart+ (scanner.m_index <<1))))==(ushort)'>')   //fast check for '>'
                scanner.m_index++;
            else
                bScanEndTag=scanner.ScanOpenEndTag();
            // Children are read in one fixed sequence, each tried once. For each: push a level and
            // record its name in m_aTags, test for '<' plus the name, parse through that type's
            // FromXmlInternal, check the closing tag, then pop the level. A failed test leaves
            // m_index unchanged, so the next slot tests the same position.
            if(bScanEndTag)
            {
                scanner.SkipWhitespace();
                scanner.m_iLevel++;
                // SHORT-NAME is the first child slot and the only one whose absence is an error.
                scanner.m_aTags[scanner.m_iLevel]="SHORT-NAME";
                scanner.ReserveNonWhite(12);
                // Start-tag test: '<' followed by the 10-char name, compared in two 8-byte chunks
                // and one 4-byte chunk whose differences are ORed, so zero means all chunks
                // matched. CheckRemaining(11) then covers the 11 chars about to be consumed.
                if((*((ushort*)((char*)scanner.m_pStart+(scanner.m_index<<1))))==(ushort)'<'&& ((*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+1)<<1))))-23081287397408851|
                (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+5)<<1))))-18296208496590932|
                (*((uint*)((char*)scanner.m_pStart+((scanner.m_index+9)<<1))))-4522061)==0   //SHORT-NAME
                &&scanner.CheckRemaining(11))
                {
                    // Skips '<' and the 10-char name, leaving the scanner where
                    // IDENTIFIER.FromXmlInternal expects to start.
                    scanner.m_index+=11;
                    bool bScanEnd;
                    objNew.m_SHORT_NAME=IDENTIFIER.FromXmlInternal(scanner, out bScanEnd);
                    // A closing tag must be matched only when the child reports bScanEnd. With
                    // false, the child has nothing more to consume.
                    if(bScanEnd)
                    {
                        scanner.ReserveNonWhite(13);
                        // Closing-tag test: one 4-byte read covers the two chars before the name,
                        // so the name chunks start at m_index+2 instead of +1. A mismatch throws
                        // through ThrowTagMismatch with the expected name.
                        if(((uint)((*((uint*)((char*)scanner.m_pStart+(scanner.m_index<<1))))- 3080252)|
                        (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+2)<<1))))-23081287397408851|
                        (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+6)<<1))))-18296208496590932|
                        (*((uint*)((char*)scanner.m_pStart+((scanner.m_index+10)<<1))))-4522061)!=0)   //SHORT-NAME
                        {
                            scanner.ThrowTagMismatch("SHORT-NAME");
                        }
                        // Advances over the two leading chars and the 10-char name, 12 in all. The
                        // final '>' is then taken directly, or otherwise by ScanCloseEndTag.
                        scanner.m_index+=12;
                        if((*((ushort*)((char*)scanner.m_pStart+(scanner.m_index<<1))))==(ushort)'>')   //fast check for '>'
                            scanner.m_index++;
                        else
                            scanner.ScanCloseEndTag();
                    }
                }
                else
                {
                    // Without SHORT-NAME in this slot the whole parse fails, even though every
                    // later child is optional.
                    throw new XmlScanException(Error.MissingMandatoryAttribute, "SHORT-NAME", scanner.m_sInput);
                }
                // The level is popped before skipping whitespace and pushing the next tag name, so
                // m_iLevel returns to the element's own depth between children.
                scanner.m_iLevel--;
                scanner.SkipWhitespace();
                scanner.m_iLevel++;
                scanner.m_aTags[scanner.m_iLevel]="SHORT-NAME-FRAGMENTS";
                // 22 reserved chars cover '<', the 20-char name and one more. The name is checked
                // as five 8-byte chunks and the advance on a match is 21.
                scanner.ReserveNonWhite(22);
                if((*((ushort*)((char*)scanner.m_pStart+(scanner.m_index<<1))))==(ushort)'<'&& ((*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+1)<<1))))-23081287397408851|
                (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+5)<<1))))-18296208496590932|
                (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+9)<<1))))-19703441647796301|
                (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+13)<<1))))-21673878153658450|
                (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+17)<<1))))-23362783849349189)==0   //SHORT-NAME-FRAGMENTS
                &&scanner.CheckRemaining(21))
                {
                    scanner.m_index+=21;
                    bool bScanEnd;
                    // On a match the fragments content is parsed by
                    // CAN_TP_CHANNELSHORT_NAME_FRAGMENTS. When absent, the field keeps its null.
                    objNew.m_SHORT_NAME_FRAGMENTS=CAN_TP_CHANNELSHORT_NAME_FRAGMENTS.FromXmlInternal(scanner, out bScanEnd);
                    if(bScanEnd)
                    {
                        // The closing test reads 2+20 chars, hence the reservation of 23 and the
                        // advance by 22.
                        scanner.ReserveNonWhite(23);
                        if(((uint)((*((uint*)((char*)scanner.m_pStart+(scanner.m_index<<1))))- 3080252)|
                        (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+2)<<1))))-23081287397408851|
                        (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+6)<<1))))-18296208496590932|
                        (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+10)<<1))))-19703441647796301|
                        (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+14)<<1))))-21673878153658450|
                        (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+18)<<1))))-23362783849349189)!=0)   //SHORT-NAME-FRAGMENTS
                        {
                            scanner.ThrowTagMismatch("SHORT-NAME-FRAGMENTS");
                        }
                        scanner.m_index+=22;
                        if((*((ushort*)((char*)scanner.m_pStart+(scanner.m_index<<1))))==(ushort)'>')   //fast check for '>'
                            scanner.m_index++;
                        else
                            scanner.ScanCloseEndTag();
                    }
                }
                scanner.m_iLevel--;
                scanner.SkipWhitespace();
                scanner.m_iLevel++;
                scanner.m_aTags[scanner.m_iLevel]="LONG-NAME";
                scanner.ReserveNonWhite(11);
                // LONG-NAME is 9 chars: two 8-byte chunks plus one 2-byte read. The start advance
                // is therefore 10 and the closing advance 11.
                if((*((ushort*)((char*)scanner.m_pStart+(scanner.m_index<<1))))==(ushort)'<'&& ((*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+1)<<1))))-19985058359083084|
                (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+5)<<1))))-21673852384706605|
                (uint)(*((ushort*)((char*)scanner.m_pStart+((scanner.m_index+9)<<1))))-69)==0   //LONG-NAME
                &&scanner.CheckRemaining(10))
                {
                    scanner.m_index+=10;
                    bool bScanEnd;
                    objNew.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromXmlInternal(scanner, out bScanEnd);
                    if(bScanEnd)
                    {
                        scanner.ReserveNonWhite(12);
                        if(((uint)((*((uint*)((char*)scanner.m_pStart+(scanner.m_index<<1))))- 3080252)|
                        (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+2)<<1))))-19985058359083084|
                        (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+6)<<1))))-21673852384706605|
                        (uint)(*((ushort*)((char*)scanner.m_pStart+((scanner.m_index+10)<<1))))-69)!=0)   //LONG-NAME
                        {
                            scanner.ThrowTagMismatch("LONG-NAME");
                        }
                        scanner.m_index+=11;
                        if((*((ushort*)((char*)scanner.m_pStart+(scanner.m_index<<1))))==(ushort)'>')   //fast check for '>'
                            scanner.m_index++;
                        else
                            scanner.ScanCloseEndTag();
                    }
                }
                scanner.m_iLevel--;
                scanner.SkipWhitespace();
                scanner.m_iLevel++;
                scanner.m_aTags[scanner.m_iLevel]="DESC";
                scanner.ReserveNonWhite(6);
                // DESC fits in a single 8-byte read of four chars. The start advance is 5 and the
                // closing advance 6.
                if((*((ushort*)((char*)scanner.m_pStart+(scanner.m_index<<1))))==(ushort)'<'&& ((*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+1)<<1))))-18859179926421572)==0   //DESC
                &&scanner.CheckRemaining(5))
                {
                    scanner.m_index+=5;
                    bool bScanEnd;
                    objNew.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal(scanner, out bScanEnd);
                    if(bScanEnd)
                    {
                        scanner.ReserveNonWhite(7);
                        if(((uint)((*((uint*)((char*)scanner.m_pStart+(scanner.m_index<<1))))- 3080252)|
                        (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+2)<<1))))-18859179926421572)!=0)   //DESC
                        {
                            scanner.ThrowTagMismatch("DESC");
                        }
                        scanner.m_index+=6;
                        if((*((ushort*)((char*)scanner.m_pStart+(scanner.m_index<<1))))==(ushort)'>')   //fast check for '>'
                            scanner.m_index++;
                        else
                            scanner.ScanCloseEndTag();
                    }
                }
                scanner.m_iLevel--;
                scanner.SkipWhitespace();
                scanner.m_iLevel++;
                scanner.m_aTags[scanner.m_iLevel]="CATEGORY";
                scanner.ReserveNonWhite(10);
                // CATEGORY is eight chars in two 8-byte reads. The start advance is 9 and the
                // closing advance 10.
                if((*((ushort*)((char*)scanner.m_pStart+(scanner.m_index<<1))))==(ushort)'<'&& ((*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+1)<<1))))-19422134174548035|
                (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+5)<<1))))-25051625119744071)==0   //CATEGORY
                &&scanner.CheckRemaining(9))
                {
                    scanner.m_index+=9;
                    bool bScanEnd;
                    objNew.m_CATEGORY=CATEGORY_STRING.FromXmlInternal(scanner, out bScanEnd);
                    if(bScanEnd)
                    {
                        scanner.ReserveNonWhite(11);
                        if(((uint)((*((uint*)((char*)scanner.m_pStart+(scanner.m_index<<1))))- 3080252)|
                        (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+2)<<1))))-19422134174548035|
                        (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+6)<<1))))-25051625119744071)!=0)   //CATEGORY
                        {
                            scanner.ThrowTagMismatch("CATEGORY");
                        }
                        scanner.m_index+=10;
                        if((*((ushort*)((char*)scanner.m_pStart+(scanner.m_index<<1))))==(ushort)'>')   //fast check for '>'
                            scanner.m_index++;
                        else
                            scanner.ScanCloseEndTag();
                    }
                }
                scanner.m_iLevel--;
                scanner.SkipWhitespace();
                scanner.m_iLevel++;
                scanner.m_aTags[scanner.m_iLevel]="ADMIN-DATA";
                scanner.ReserveNonWhite(12);
                // ADMIN-DATA is ten chars: two 8-byte reads and one 4-byte read. The start advance
                // is 11.
                if((*((ushort*)((char*)scanner.m_pStart+(scanner.m_index<<1))))==(ushort)'<'&& ((*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+1)<<1))))-20548004016816193|
                (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+5)<<1))))-18296165546917966|
                (uint)(*((uint*)((char*)scanner.m_pStart+((scanner.m_index+9)<<1))))-4259924)==0   //ADMIN-DATA
                &&scanner.CheckRemaining(11))
                {
                    scanner.m_index+=11;
                    bool bScanEnd;
                    objNew.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.FromXmlInternal(scanner, out bScanEnd);
                    if(bScanEnd)
                    {
                        scanner.ReserveNonWhite(13);
                        if(((uint)((*((uint*)((char*)scanner.m_pStart+(scanner.m_index<<1))))- 3080252)|
                        (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+2)<<1))))-20548004016816193|
                        (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+6)<<1))))-18296165546917966|
                        (uint)(*((uint*)((char*)scanner.m_pStart+((scanner.m_index+10)<<1))))-4259924)!=0)   //ADMIN-DATA
                        {
                            scanner.ThrowTagMismatch("ADMIN-DATA");
                        }
                        scanner.m_index+=12;
                        if((*((ushort*)((char*)scanner.m_pStart+(scanner.m_index<<1))))==(ushort)'>')   //fast check for '>'
                            scanner.m_index++;
                        else
                            scanner.ScanCloseEndTag();
                    }
                }
                scanner.m_iLevel--;
                scanner.SkipWhitespace();
                scanner.m_iLevel++;
                scanner.m_aTags[scanner.m_iLevel]="INTRODUCTION";
                scanner.ReserveNonWhite(14);
                // INTRODUCTION is twelve chars in three 8-byte reads. The start advance is 13 and
                // the closing advance 14.
                if((*((ushort*)((char*)scanner.m_pStart+(scanner.m_index<<1))))==(ushort)'<'&& ((*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+1)<<1))))-23081308872638537|
                (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+5)<<1))))-18859188516290639|
                (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+9)<<1))))-21955387490631764)==0   //INTRODUCTION
                &&scanner.CheckRemaining(13))
                {
                    scanner.m_index+=13;
                    bool bScanEnd;
                    objNew.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromXmlInternal(scanner, out bScanEnd);
                    if(bScanEnd)
                    {
                        scanner.ReserveNonWhite(15);
                        if(((uint)((*((uint*)((char*)scanner.m_pStart+(scanner.m_index<<1))))- 3080252)|
                        (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+2)<<1))))-23081308872638537|
                        (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+6)<<1))))-18859188516290639|
                        (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+10)<<1))))-21955387490631764)!=0)   //INTRODUCTION
                        {
                            scanner.ThrowTagMismatch("INTRODUCTION");
                        }
                        scanner.m_index+=14;
                        if((*((ushort*)((char*)scanner.m_pStart+(scanner.m_index<<1))))==(ushort)'>')   //fast check for '>'
                            scanner.m_index++;
                        else
                            scanner.ScanCloseEndTag();
                    }
                }
                scanner.m_iLevel--;
                scanner.SkipWhitespace();
                scanner.m_iLevel++;
                scanner.m_aTags[scanner.m_iLevel]="ANNOTATIONS";
                scanner.ReserveNonWhite(13);
                // ANNOTATIONS is eleven chars: 4+4 chars in 8-byte reads, 2 in a 4-byte read and 1
                // in a 2-byte read. The start advance is 12.
                if((*((ushort*)((char*)scanner.m_pStart+(scanner.m_index<<1))))==(ushort)'<'&& ((*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+1)<<1))))-22236858172702785|
                (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+5)<<1))))-20548034081390676|
                (uint)(*((uint*)((char*)scanner.m_pStart+((scanner.m_index+9)<<1))))-5111887|
                (uint)(*((ushort*)((char*)scanner.m_pStart+((scanner.m_index+11)<<1))))-83)==0   //ANNOTATIONS
                &&scanner.CheckRemaining(12))
                {
                    scanner.m_index+=12;
                    bool bScanEnd;
                    objNew.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.FromXmlInternal(scanner, out bScanEnd);
                    if(bScanEnd)
                    {
                        scanner.ReserveNonWhite(14);
                        if(((uint)((*((uint*)((char*)scanner.m_pStart+(scanner.m_index<<1))))- 3080252)|
                        (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+2)<<1))))-22236858172702785|
                        (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+6)<<1))))-20548034081390676|
                        (uint)(*((uint*)((char*)scanner.m_pStart+((scanner.m_index+10)<<1))))-5111887|
                        (uint)(*((ushort*)((char*)scanner.m_pStart+((scanner.m_index+12)<<1))))-83)!=0)   //ANNOTATIONS
                        {
                            scanner.ThrowTagMismatch("ANNOTATIONS");
                        }
                        scanner.m_index+=13;
                        if((*((ushort*)((char*)scanner.m_pStart+(scanner.m_index<<1))))==(ushort)'>')   //fast check for '>'
                            scanner.m_index++;
                        else
                            scanner.ScanCloseEndTag();
                    }
                }
                scanner.m_iLevel--;
                scanner.SkipWhitespace();
                scanner.m_iLevel++;
                scanner.m_aTags[scanner.m_iLevel]="CHANNEL-ID";
                scanner.ReserveNonWhite(12);
                // CHANNEL-ID and CHANNEL-MODE share their first eight chars, so both tests use the
                // same first two constants and differ only from m_index+9.
                if((*((ushort*)((char*)scanner.m_pStart+(scanner.m_index<<1))))==(ushort)'<'&& ((*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+1)<<1))))-21955327361024067|
                (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+5)<<1))))-12666700374016078|
                (uint)(*((uint*)((char*)scanner.m_pStart+((scanner.m_index+9)<<1))))-4456521)==0   //CHANNEL-ID
                &&scanner.CheckRemaining(11))
                {
                    scanner.m_index+=11;
                    bool bScanEnd;
                    // POSITIVE_INTEGER.FromXmlInternal parses the value between the tags.
                    objNew.m_CHANNEL_ID=POSITIVE_INTEGER.FromXmlInternal(scanner, out bScanEnd);
                    if(bScanEnd)
                    {
                        scanner.ReserveNonWhite(13);
                        if(((uint)((*((uint*)((char*)scanner.m_pStart+(scanner.m_index<<1))))- 3080252)|
                        (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+2)<<1))))-21955327361024067|
                        (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+6)<<1))))-12666700374016078|
                        (uint)(*((uint*)((char*)scanner.m_pStart+((scanner.m_index+10)<<1))))-4456521)!=0)   //CHANNEL-ID
                        {
                            scanner.ThrowTagMismatch("CHANNEL-ID");
                        }
                        scanner.m_index+=12;
                        if((*((ushort*)((char*)scanner.m_pStart+(scanner.m_index<<1))))==(ushort)'>')   //fast check for '>'
                            scanner.m_index++;
                        else
                            scanner.ScanCloseEndTag();
                    }
                }
                scanner.m_iLevel--;
                scanner.SkipWhitespace();
                scanner.m_iLevel++;
                scanner.m_aTags[scanner.m_iLevel]="CHANNEL-MODE";
                scanner.ReserveNonWhite(14);
                // For a CHANNEL-MODE element, the CHANNEL-ID test above fails only on its last
                // read and leaves m_index untouched, so this test sees the same position.
                if((*((ushort*)((char*)scanner.m_pStart+(scanner.m_index<<1))))==(ushort)'<'&& ((*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+1)<<1))))-21955327361024067|
                (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+5)<<1))))-12666700374016078|
                (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+9)<<1))))-19422065455988813)==0   //CHANNEL-MODE
                &&scanner.CheckRemaining(13))
                {
                    scanner.m_index+=13;
                    bool bScanEnd;
                    // CAN_TP_CHANNEL_MODE_TYPE.FromXmlInternal parses the mode content.
                    objNew.m_CHANNEL_MODE=CAN_TP_CHANNEL_MODE_TYPE.FromXmlInternal(scanner, out bScanEnd);
                    if(bScanEnd)
                    {
                        scanner.ReserveNonWhite(15);
                        if(((uint)((*((uint*)((char*)scanner.m_pStart+(scanner.m_index<<1))))- 3080252)|
                        (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+2)<<1))))-21955327361024067|
                        (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+6)<<1))))-12666700374016078|
                        (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+10)<<1))))-19422065455988813)!=0)   //CHANNEL-MODE
                        {
                            scanner.ThrowTagMismatch("CHANNEL-MODE");
                        }
                        scanner.m_index+=14;
                        if((*((ushort*)((char*)scanner.m_pStart+(scanner.m_index<<1))))==(ushort)'>')   //fast check for '>'
                            scanner.m_index++;
                        else
                            scanner.ScanCloseEndTag();
                    }
                }
                scanner.m_iLevel--;
                scanner.SkipWhitespace();
                scanner.m_iLevel++;
                scanner.m_aTags[scanner.m_iLevel]="VARIATION-POINT";
                scanner.ReserveNonWhite(17);
                // VARIATION-POINT is fifteen chars: three 8-byte reads, one 4-byte read and one
                // 2-byte read. The start advance is 16 and the closing advance 17.
                if((*((ushort*)((char*)scanner.m_pStart+(scanner.m_index<<1))))==(ushort)'<'&& ((*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+1)<<1))))-20548025491456086|
                (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+5)<<1))))-22236836698259521|
                (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+9)<<1))))-22236866760474702|
                (uint)(*((uint*)((char*)scanner.m_pStart+((scanner.m_index+13)<<1))))-5111881|
                (uint)(*((ushort*)((char*)scanner.m_pStart+((scanner.m_index+15)<<1))))-84)==0   //VARIATION-POINT
                &&scanner.CheckRemaining(16))
                {
                    scanner.m_index+=16;
                    bool bScanEnd;
                    // The type is written fully qualified because the property of the same name is
                    // in scope.
                    objNew.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.FromXmlInternal(scanner, out bScanEnd);
                    if(bScanEnd)
                    {
                        scanner.ReserveNonWhite(18);
                        if(((uint)((*((uint*)((char*)scanner.m_pStart+(scanner.m_index<<1))))- 3080252)|
                        (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+2)<<1))))-20548025491456086|
                        (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+6)<<1))))-22236836698259521|
                        (*((ulong*)((char*)scanner.m_pStart+((scanner.m_index+10)<<1))))-22236866760474702|
                        (uint)(*((uint*)((char*)scanner.m_pStart+((scanner.m_index+14)<<1))))-5111881|
                        (uint)(*((ushort*)((char*)scanner.m_pStart+((scanner.m_index+16)<<1))))-84)!=0)   //VARIATION-POINT
                        {
                            scanner.ThrowTagMismatch("VARIATION-POINT");
                        }
                        scanner.m_index+=17;
                        if((*((ushort*)((char*)scanner.m_pStart+(scanner.m_index<<1))))==(ushort)'>')   //fast check for '>'
                            scanner.m_index++;
                        else
                            scanner.ScanCloseEndTag();
                    }
                }
                // After the last slot the level is popped. A child not found at its expected slot
                // stays in the input ahead of m_index for the caller.
                scanner.m_iLevel--;
                scanner.SkipWhitespace();
            }
            else
                scanner.SkipWhitespace();
            // Every child not found stays null, which ToXmlInternal in turn treats as "do not
            // write".
            return objNew;
        }
    }
}

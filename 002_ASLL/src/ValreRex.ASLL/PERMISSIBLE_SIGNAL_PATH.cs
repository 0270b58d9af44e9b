/*
 * Reads and writes one PERMISSIBLE-SIGNAL-PATH XML element, which has optional S and T attributes
 * and up to five child objects. ToXml and ToXmlElement write the start tag, then each non-null
 * child in a fixed order, then the end tag. FromXml wraps a string in a scanner and hands it to
 * FromXml_. FromXml_ reads the attributes and then tries each child name once, in the same fixed
 * order, by comparing UTF-16 characters packed into 16-, 32- and 64-bit words. It hands each
 * child's body to that type's FromXml_ and then checks the child's closing tag. All parsing state
 * lives on the shared scanner: the cursor m_nI, the name stack m_pGrp/m_nGrp and m_Location.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERMISSIBLE_SIGNAL_PATH;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
   // 0- N	INTRODUCTION			the introduction of the communication part
   // 0-1	VARIATION-POINT			Used to configure specific variants of the same AUTOSAR config for different HW or SW configurations.
   // 0-1	OPERATIONS			List of Operations which are allowed to be performed in a Permissible Signal Path.
   // 1-N	PHYSICAL-CHANNEL-REFS			References to the physical channels used by this signal path. Different from {ordered} only from a documentation point of view.
   // 0-1	SIGNALS			List of Signals referenced by Operations of this Permissible Signal Path.



    public partial class PERMISSIBLE_SIGNAL_PATH : ARObjectBase
    {

        // 0- N	INTRODUCTION			the introduction of the communication part
        protected DOCUMENTATION_BLOCK m_INTRODUCTION;
        // 0-1	VARIATION-POINT			Used to configure specific variants of the same AUTOSAR config for different HW or SW configurations.
        protected VARIATION_POINT m_VARIATION_POINT;
        // 0-1	OPERATIONS			List of Operations which are allowed to be performed in a Permissible Signal Path.
        protected PERMISSIBLE_SIGNAL_PATHOPERATIONS m_OPERATIONS;
        // 1-N	PHYSICAL-CHANNEL-REFS			References to the physical channels used by this signal path. Different from {ordered} only from a documentation point of view.
        protected PERMISSIBLE_SIGNAL_PATHPHYSICAL_CHANNEL_REFS m_PHYSICAL_CHANNEL_REFS;
        // 0-1	SIGNALS			List of Signals referenced by Operations of this Permissible Signal Path.
        protected PERMISSIBLE_SIGNAL_PATHSIGNALS m_SIGNALS;
        // 0- N	INTRODUCTION			the introduction of the communication part
        public  DOCUMENTATION_BLOCK INTRODUCTION
        {
            // This is plain storage with no checks. A null value makes ToXmlElement leave the
            // INTRODUCTION child out.
            get {return m_INTRODUCTION;}
            set {m_INTRODUCTION = value;}
        }
        // 0-1	VARIATION-POINT			Used to configure specific variants of the same AUTOSAR config for different HW or SW configurations.
        public  VARIATION_POINT VARIATION_POINT
        {
            // A null value makes ToXmlElement leave out VARIATION-POINT. FromXml_ leaves this null
            // when that element is absent.
            get {return m_VARIATION_POINT;}
            set {m_VARIATION_POINT = value;}
        }
        // 0-1	OPERATIONS			List of Operations which are allowed to be performed in a Permissible Signal Path.
        public  PERMISSIBLE_SIGNAL_PATHOPERATIONS OPERATIONS
        {
            // A null value means no OPERATIONS element is written. FromXml_ leaves it null when
            // OPERATIONS is not found.
            get {return m_OPERATIONS;}
            set {m_OPERATIONS = value;}
        }
        // 1-N	PHYSICAL-CHANNEL-REFS			References to the physical channels used by this signal path. Different from {ordered} only from a documentation point of view.
        public  PERMISSIBLE_SIGNAL_PATHPHYSICAL_CHANNEL_REFS PHYSICAL_CHANNEL_REFS
        {
            // A null value means no PHYSICAL-CHANNEL-REFS element is written, because ToXmlElement
            // skips null children.
            get {return m_PHYSICAL_CHANNEL_REFS;}
            set {m_PHYSICAL_CHANNEL_REFS = value;}
        }
        // 0-1	SIGNALS			List of Signals referenced by Operations of this Permissible Signal Path.
        public  PERMISSIBLE_SIGNAL_PATHSIGNALS SIGNALS
        {
            // A null value means no SIGNALS element is written. SIGNALS is the last child that is
            // written and read.
            get {return m_SIGNALS;}
            set {m_SIGNALS = value;}
        }
        /// <summary>
        /// Writes the element and then a CRLF. ToXmlElement itself stops right after the '&gt;' of
        /// the closing tag, so that line break comes only from here.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.NotNull();
            ToXmlElement(sbXml, sTag, sType);
            sbXml.Append_("\r\n");
        }
        internal
        override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
                // The reserve size is built from the tag length and the S and T lengths, with each
                // S or T character counted as 8. For example, tag "PERMISSIBLE-SIGNAL-PATH" (23
                // chars) with no S or T gives 5+23+5+0+5+0+23+12 = 73.
                int nMaxLen =
                    + 5 + sTag.Length + 5
                    + (null == m_S ?0: m_S.Length * 8) + 5
                    + (null == m_T ?0: m_T.Length * 8) + 23 + 12;
                sbXml.ReserveLength_((uint)nMaxLen);
                sbXml.Append_('<');
                sbXml.Append_(sTag);
                // The xsi:type attribute is written only when the type the caller expects differs
                // from PERMISSIBLE-SIGNAL-PATH. Passing that exact name gives a plain start tag.
                if (sType != "PERMISSIBLE-SIGNAL-PATH")
                {
                    sbXml.Append_(" xsi:type=\"PERMISSIBLE-SIGNAL-PATH\"");
                }
                // Each attribute is written only when its value is non-null. Its value passes
                // through AppendAttr_, while the name and quotes are written as literals.
                if (null != m_S)
                {
                    sbXml.Append_(" S=\"");
                    sbXml.AppendAttr_(m_S);
                    sbXml.Append_('"');
                }
                if (null != m_T)
                {
                    sbXml.Append_(" T=\"");
                    sbXml.AppendAttr_(m_T);
                    sbXml.Append_('"');
                }
                // Children follow in the order INTRODUCTION, VARIATION-POINT, OPERATIONS,
                // PHYSICAL-CHANNEL-REFS, SIGNALS. FromXml_ tests each name once in this same
                // sequence, so changing the order on only one side stops the reader from picking
                // up the moved child.
                sbXml.Append_(">\r\n");
                if (null != m_INTRODUCTION)
                {
                    m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
                }
                if (null != m_VARIATION_POINT)
                {
                    m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
                }
                if (null != m_OPERATIONS)
                {
                    // The three list-like children are written with a tag only and no type
                    // argument, unlike INTRODUCTION and VARIATION-POINT above.
                    m_OPERATIONS.ToXml(sbXml, "OPERATIONS");
                }
                if (null != m_PHYSICAL_CHANNEL_REFS)
                {
                    m_PHYSICAL_CHANNEL_REFS.ToXml(sbXml, "PHYSICAL-CHANNEL-REFS");
                }
                if (null != m_SIGNALS)
                {
                    m_SIGNALS.ToXml(sbXml, "SIGNALS");
                }
            // The closing tag repeats the caller's sTag, so it always matches the start tag
            // written above.
            sbXml.Append_("</"); sbXml.Append_(sTag); sbXml.Append_('>');
        }
        public static PERMISSIBLE_SIGNAL_PATH FromXml(string sXml)
        {
            d.h.oop.NotNull();
            // The using block disposes the scanner even when parsing throws.
            using (XmlScan s = new XmlScan(sXml, "PERMISSIBLE-SIGNAL-PATH", false))
            {
                // At the top level, whether the element had a separate end tag does not matter, so
                // the flag is discarded.
                return FromXml_(s, out _);
            }
        }
        internal unsafe static PERMISSIBLE_SIGNAL_PATH FromXml_(XmlScan s, out bool bScanEndTag)
        {
            // A fresh instance starts with every child null, so any child that is not found stays
            // null.
            PERMISSIBLE_SIGNAL_PATH pReturn = new PERMISSIBLE_SIGNAL_PATH();
            // These flags record whether S or T has been seen, so that a second occurrence can be
            // rejected.
            bool bFlS = false;
            bool bFlT = false;
            while (true)
            {
                // Each pass skips whitespace and makes sure two characters are available before
                // the 32-bit reads below.
                s.Space_();
                s.Enough_(2);
                // m_Location is set to the attribute name under test before each compare, and it
                // is cleared after the loop ends.
                s.m_Location = "S";
                // The 32-bit read covers two UTF-16 characters. On a little-endian machine "S="
                // reads as 'S' in the low half and '=' in the high half, which equals
                // ('='<<16)+'S'. An attribute such as "SX=" fails because its second character is
                // not '='.
                if (*(uint*)(s.m_pB + s.m_nI * 2) == ('=' << 16) + 'S')
                {
                    // The cursor skips past "S=", so DecodeAttr_ starts at the character after the
                    // equals sign.
                    s.m_nI += 2;
                    // A second S attribute throws XmlScanException with ATTRIBUTE_MULTIPLE.
                    if (bFlS){throw new XmlScanException(Error.ATTRIBUTE_MULTIPLE, "S", s.m_sXml);}
                    pReturn.m_S = s.DecodeAttr_();
                    bFlS = true;
                }
                else
                {
                    s.m_Location = "T";
                    // The test for T uses the same packed two-character compare as the S test
                    // above.
                    if (*(uint*)(s.m_pB + s.m_nI * 2) == ('=' << 16) + 'T')
                    {
                        s.m_nI += 2;
                        // A second T attribute throws XmlScanException with ATTRIBUTE_MULTIPLE.
                        if (bFlT){throw new XmlScanException(Error.ATTRIBUTE_MULTIPLE, "T", s.m_sXml);}
                        pReturn.m_T = s.DecodeAttr_();
                        bFlT = true;
                    }
                    else
                    {
                        // A '>' or "/>" ends the attribute loop, and neither is consumed here.
                        if (*(ushort*)(s.m_pB + s.m_nI * 2)== '>' || (*(ushort*)(s.m_pB + s.m_nI * 2) == '/' && *(ushort*)(s.m_pB + (s.m_nI + 1) * 2) == '>'))
                        {
                            break;
                        }
                        // Any other attribute text goes to CheckAttr_. Because the loop repeats,
                        // CheckAttr_ must move m_nI forward or throw, or the loop would never end.
                        s.CheckAttr_();
                    }
                }
            }
            s.m_Location = null;
            bScanEndTag = true;
            // A '>' means content follows, so the flag stays true. Otherwise the cursor is at '/'
            // and the result of CheckEndTagNoAttr_ decides whether children are scanned.
            if (*(ushort*)(s.m_pB + s.m_nI * 2) == '>')
            {
                s.m_nI++;
            }
            else
            {
                bScanEndTag = s.CheckEndTagNoAttr_();
            }

            // When the flag is false, only trailing whitespace is skipped, and the object is
            // returned with just its attributes.
            if (bScanEndTag)
            {
                s.Space_();
                // The child name is pushed on the scanner's group stack and popped after the
                // block, so m_nGrp is back at its entry value whether or not the child matched.
                s.m_nGrp++; s.m_pGrp[s.m_nGrp] = "INTRODUCTION";
                // "<INTRODUCTION" is 13 characters. One more is requested for the check that
                // follows the name.
                s.Enough_(14);
                // The single 'I' test rejects other tags before the wide compares run. The three
                // 64-bit reads then cover "INTR", "ODUC" and "TION", each with its first character
                // in the low 16 bits. The OR of the differences is zero only if all twelve match.
                // The check is also gated on IsZStringMatch_ being called with 13.
                if (*(ushort*)(s.m_pB + s.m_nI * 2) == '<'
                    && *(ushort*)(s.m_pB + (s.m_nI + 1) * 2) == 'I'
                    && (*(long*)(s.m_pB + (s.m_nI + 1) * 2) - ((long)'R'<<48 | (long)'T'<<32 | (long)'N'<<16 | 'I')
                        | *(long*)(s.m_pB + (s.m_nI + 5) * 2) - ((long)'C'<<48 | (long)'U'<<32 | (long)'D'<<16 | 'O')
                        | *(long*)(s.m_pB + (s.m_nI + 9) * 2) - ((long)'N'<<48 | (long)'O'<<32 | (long)'I'<<16 | 'T')) == 0
                    && s. IsZStringMatch_(13)
                    )
                {
                    // The cursor moves past "<INTRODUCTION", so DOCUMENTATION_BLOCK.FromXml_
                    // starts at the child's attributes, just as this method does.
                    s.m_nI += 13;
                    pReturn.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_(s, out bool bFllINTRODUCTION);
                    // A true flag means the child had content, so "</INTRODUCTION" must come next.
                    // Its 14 characters are compared as one 32-bit word and three 64-bit words,
                    // and any mismatch goes to AbortEndTag_.
                    if (bFllINTRODUCTION)
                    {
                        s.Enough_(15);
                        if ((
                            ((long)(ulong)(*(uint*)(s.m_pB + s.m_nI * 2)) - ('/'<<16 | '<'))
                            | *(long*)(s.m_pB + (s.m_nI + 2) * 2) - ((long)'R'<<48 | (long)'T'<<32 | (long)'N'<<16 | 'I')
                            | *(long*)(s.m_pB + (s.m_nI + 6) * 2) - ((long)'C'<<48 | (long)'U'<<32 | (long)'D'<<16 | 'O')
                            | *(long*)(s.m_pB + (s.m_nI + 10) * 2) - ((long)'N'<<48 | (long)'O'<<32 | (long)'I'<<16 | 'T')
                        ) != 0)
                        {
                            s.AbortEndTag_("INTRODUCTION");
                        }
                        // After the name, a '>' is consumed directly. Anything else is left to
                        // CheckEndTagClose_.
                        s.m_nI += 14;
                        if (*(ushort*)(s.m_pB + s.m_nI * 2)== '>')
                        {
                          s.m_nI++;
                        }
                        else
                        {
                            s.CheckEndTagClose_();
                        }
                    }
                }
                // If the next tag was not INTRODUCTION, nothing was consumed, and the same
                // position is tested for VARIATION-POINT. Each child is therefore matched at most
                // once and only in this order.
                s.m_nGrp--; s.Space_();
                s.m_nGrp++; s.m_pGrp[s.m_nGrp] = "VARIATION-POINT";
                // "<VARIATION-POINT" is 16 characters, plus one more for the check after the name.
                s.Enough_(17);
                // The 15 name characters are split into 4+4+4+2+1 and read as "VARI", "ATIO",
                // "N-PO", "IN" and "T", so the compare never reads past the name.
                if (*(ushort*)(s.m_pB + s.m_nI * 2) == '<'
                    && *(ushort*)(s.m_pB + (s.m_nI + 1) * 2) == 'V'
                    && (*(long*)(s.m_pB + (s.m_nI + 1) * 2) - ((long)'I'<<48 | (long)'R'<<32 | (long)'A'<<16 | 'V')
                        | *(long*)(s.m_pB + (s.m_nI + 5) * 2) - ((long)'O'<<48 | (long)'I'<<32 | (long)'T'<<16 | 'A')
                        | *(long*)(s.m_pB + (s.m_nI + 9) * 2) - ((long)'O'<<48 | (long)'P'<<32 | (long)'-'<<16 | 'N')
                        | (long)(*(uint*)(s.m_pB + (s.m_nI + 13) * 2) - ('N'<<16 | 'I'))
                        | (long)(*(ushort*)(s.m_pB + (s.m_nI + 15) * 2) - 'T')) == 0
                    && s. IsZStringMatch_(16)
                    )
                {
                    s.m_nI += 16;
                    pReturn.m_VARIATION_POINT = VARIATION_POINT.FromXml_(s, out bool bFllVARIATION_POINT);
                    if (bFllVARIATION_POINT)
                    {
                        // "</VARIATION-POINT" is 17 characters, plus one. The layout is the same
                        // as the start tag, shifted by one position for the '/'.
                        s.Enough_(18);
                        if ((
                            ((long)(ulong)(*(uint*)(s.m_pB + s.m_nI * 2)) - ('/'<<16 | '<'))
                            | *(long*)(s.m_pB + (s.m_nI + 2) * 2) - ((long)'I'<<48 | (long)'R'<<32 | (long)'A'<<16 | 'V')
                            | *(long*)(s.m_pB + (s.m_nI + 6) * 2) - ((long)'O'<<48 | (long)'I'<<32 | (long)'T'<<16 | 'A')
                            | *(long*)(s.m_pB + (s.m_nI + 10) * 2) - ((long)'O'<<48 | (long)'P'<<32 | (long)'-'<<16 | 'N')
                            | (long)(*(uint*)(s.m_pB + (s.m_nI + 14) * 2) - ('N'<<16 | 'I'))
                            | (long)(*(ushort*)(s.m_pB + (s.m_nI + 16) * 2) - 'T')
                        ) != 0)
                        {
                            s.AbortEndTag_("VARIATION-POINT");
                        }
                        s.m_nI += 17;
                        if (*(ushort*)(s.m_pB + s.m_nI * 2)== '>')
                        {
                          s.m_nI++;
                        }
                        else
                        {
                            s.CheckEndTagClose_();
                        }
                    }
                }
                s.m_nGrp--; s.Space_();
                s.m_nGrp++; s.m_pGrp[s.m_nGrp] = "OPERATIONS";
                // "<OPERATIONS" is 11 characters, plus one.
                s.Enough_(12);
                // The ten name characters are read as "OPER", "ATIO" and then the 32-bit "NS".
                if (*(ushort*)(s.m_pB + s.m_nI * 2) == '<'
                    && *(ushort*)(s.m_pB + (s.m_nI + 1) * 2) == 'O'
                    && (*(long*)(s.m_pB + (s.m_nI + 1) * 2) - ((long)'R'<<48 | (long)'E'<<32 | (long)'P'<<16 | 'O')
                        | *(long*)(s.m_pB + (s.m_nI + 5) * 2) - ((long)'O'<<48 | (long)'I'<<32 | (long)'T'<<16 | 'A')
                        | (long)(*(uint*)(s.m_pB + (s.m_nI + 9) * 2) - ('S'<<16 | 'N'))) == 0
                    && s. IsZStringMatch_(11)
                    )
                {
                    s.m_nI += 11;
                    pReturn.m_OPERATIONS = PERMISSIBLE_SIGNAL_PATHOPERATIONS.FromXml_(s, out bool bFllOPERATIONS);
                    if (bFllOPERATIONS)
                    {
                        // "</OPERATIONS" is 12 characters, plus one. This check runs only when the
                        // child reported content.
                        s.Enough_(13);
                        if ((
                            ((long)(ulong)(*(uint*)(s.m_pB + s.m_nI * 2)) - ('/'<<16 | '<'))
                            | *(long*)(s.m_pB + (s.m_nI + 2) * 2) - ((long)'R'<<48 | (long)'E'<<32 | (long)'P'<<16 | 'O')
                            | *(long*)(s.m_pB + (s.m_nI + 6) * 2) - ((long)'O'<<48 | (long)'I'<<32 | (long)'T'<<16 | 'A')
                            | (long)(*(uint*)(s.m_pB + (s.m_nI + 10) * 2) - ('S'<<16 | 'N'))
                        ) != 0)
                        {
                            s.AbortEndTag_("OPERATIONS");
                        }
                        s.m_nI += 12;
                        if (*(ushort*)(s.m_pB + s.m_nI * 2)== '>')
                        {
                          s.m_nI++;
                        }
                        else
                        {
                            s.CheckEndTagClose_();
                        }
                    }
                }
                s.m_nGrp--; s.Space_();
                s.m_nGrp++; s.m_pGrp[s.m_nGrp] = "PHYSICAL-CHANNEL-REFS";
                // "<PHYSICAL-CHANNEL-REFS" is 22 characters, plus one.
                s.Enough_(23);
                // The 21 name characters are read as five 64-bit words ("PHYS", "ICAL", "-CHA",
                // "NNEL", "-REF") and a final 16-bit "S".
                if (*(ushort*)(s.m_pB + s.m_nI * 2) == '<'
                    && *(ushort*)(s.m_pB + (s.m_nI + 1) * 2) == 'P'
                    && (*(long*)(s.m_pB + (s.m_nI + 1) * 2) - ((long)'S'<<48 | (long)'Y'<<32 | (long)'H'<<16 | 'P')
                        | *(long*)(s.m_pB + (s.m_nI + 5) * 2) - ((long)'L'<<48 | (long)'A'<<32 | (long)'C'<<16 | 'I')
                        | *(long*)(s.m_pB + (s.m_nI + 9) * 2) - ((long)'A'<<48 | (long)'H'<<32 | (long)'C'<<16 | '-')
                        | *(long*)(s.m_pB + (s.m_nI + 13) * 2) - ((long)'L'<<48 | (long)'E'<<32 | (long)'N'<<16 | 'N')
                        | *(long*)(s.m_pB + (s.m_nI + 17) * 2) - ((long)'F'<<48 | (long)'E'<<32 | (long)'R'<<16 | '-')
                        | (long)(*(ushort*)(s.m_pB + (s.m_nI + 21) * 2) - 'S')) == 0
                    && s. IsZStringMatch_(22)
                    )
                {
                    s.m_nI += 22;
                    pReturn.m_PHYSICAL_CHANNEL_REFS = PERMISSIBLE_SIGNAL_PATHPHYSICAL_CHANNEL_REFS.FromXml_(s, out bool bFllPHYSICAL_CHANNEL_REFS);
                    if (bFllPHYSICAL_CHANNEL_REFS)
                    {
                        // "</PHYSICAL-CHANNEL-REFS" is 23 characters, plus one, and is compared
                        // with the same word split, shifted by one.
                        s.Enough_(24);
                        if ((
                            ((long)(ulong)(*(uint*)(s.m_pB + s.m_nI * 2)) - ('/'<<16 | '<'))
                            | *(long*)(s.m_pB + (s.m_nI + 2) * 2) - ((long)'S'<<48 | (long)'Y'<<32 | (long)'H'<<16 | 'P')
                            | *(long*)(s.m_pB + (s.m_nI + 6) * 2) - ((long)'L'<<48 | (long)'A'<<32 | (long)'C'<<16 | 'I')
                            | *(long*)(s.m_pB + (s.m_nI + 10) * 2) - ((long)'A'<<48 | (long)'H'<<32 | (long)'C'<<16 | '-')
                            | *(long*)(s.m_pB + (s.m_nI + 14) * 2) - ((long)'L'<<48 | (long)'E'<<32 | (long)'N'<<16 | 'N')
                            | *(long*)(s.m_pB + (s.m_nI + 18) * 2) - ((long)'F'<<48 | (long)'E'<<32 | (long)'R'<<16 | '-')
                            | (long)(*(ushort*)(s.m_pB + (s.m_nI + 22) * 2) - 'S')
                        ) != 0)
                        {
                            s.AbortEndTag_("PHYSICAL-CHANNEL-REFS");
                        }
                        s.m_nI += 23;
                        if (*(ushort*)(s.m_pB + s.m_nI * 2)== '>')
                        {
                          s.m_nI++;
                        }
                        else
                        {
                            s.CheckEndTagClose_();
                        }
                    }
                }
                s.m_nGrp--; s.Space_();
                s.m_nGrp++; s.m_pGrp[s.m_nGrp] = "SIGNALS";
                // "<SIGNALS" is 8 characters, plus one.
                s.Enough_(9);
                // The seven name characters are read as "SIGN", then "AL", then "S".
                if (*(ushort*)(s.m_pB + s.m_nI * 2) == '<'
                    && *(ushort*)(s.m_pB + (s.m_nI + 1) * 2) == 'S'
                    && (*(long*)(s.m_pB + (s.m_nI + 1) * 2) - ((long)'N'<<48 | (long)'G'<<32 | (long)'I'<<16 | 'S')
                        | (long)(*(uint*)(s.m_pB + (s.m_nI + 5) * 2) - ('L'<<16 | 'A'))
                        | (long)(*(ushort*)(s.m_pB + (s.m_nI + 7) * 2) - 'S')) == 0
                    && s. IsZStringMatch_(8)
                    )
                {
                    s.m_nI += 8;
                    pReturn.m_SIGNALS = PERMISSIBLE_SIGNAL_PATHSIGNALS.FromXml_(s, out bool bFllSIGNALS);
                    if (bFllSIGNALS)
                    {
                        // "</SIGNALS" is 9 characters, plus one.
                        s.Enough_(10);
                        if ((
                            ((long)(ulong)(*(uint*)(s.m_pB + s.m_nI * 2)) - ('/'<<16 | '<'))
                            | *(long*)(s.m_pB + (s.m_nI + 2) * 2) - ((long)'N'<<48 | (long)'G'<<32 | (long)'I'<<16 | 'S')
                            | (long)(*(uint*)(s.m_pB + (s.m_nI + 6) * 2) - ('L'<<16 | 'A'))
                            | (long)(*(ushort*)(s.m_pB + (s.m_nI + 8) * 2) - 'S')
                        ) != 0)
                        {
                            s.AbortEndTag_("SIGNALS");
                        }
                        s.m_nI += 9;
                        if (*(ushort*)(s.m_pB + s.m_nI * 2)== '>')
                        {
                          s.m_nI++;
                        }
                        else
                        {
                            s.CheckEndTagClose_();
                        }
                    }
                }
                // The final pop restores m_nGrp. The cursor is left at whatever follows the
                // children, and this method does not check the parent's closing tag or any
                // unmatched or repeated child.
                s.m_nGrp--; s.Space_();
            }
            else
            {
                // A self-closing element has no children, so only whitespace after it is skipped.
                s.Space_();
            }
            return pReturn;
        }
        /// <summary>
        /// The constructor sets nothing, so every child and attribute starts null. FromXml_ relies
        /// on this for absent children.
        /// </summary>
        public PERMISSIBLE_SIGNAL_PATH() {}
    }
}

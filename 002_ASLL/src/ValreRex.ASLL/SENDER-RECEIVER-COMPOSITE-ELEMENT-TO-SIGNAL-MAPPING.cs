/*
 * Converts one mapping element between an object and XML text, in both directions. ToXml_0 writes
 * the start tag, with an optional xsi:type and the S and T attributes, then each non-null child in
 * a fixed order, then the end tag. FromXml wraps the text in a scanner and calls FromXml_0.
 * FromXml_0 reads the attributes in a loop, then tries the same nine optional children in the same
 * order, handing each child's body to that child type's FromXml_0 and checking the child's closing
 * tag itself. All parsing state is held in the scanner: the position m_iPos, the tag depth
 * m_iCurrentTag and the m_rgsTags stack, which each child block pushes and pops.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPING;
using System;
using System.Runtime.CompilerServices;
using System.Web;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPING : ARObjectBase
    {
        /// <summary>
        /// Every child field is optional. A null field is skipped by ToXml_0, and it stays null
        /// after FromXml_0 when its element is absent or is not found at its fixed position.
        /// </summary>
        protected COMMUNICATION_DIRECTION_TYPE m_COMMUNICATION_DIRECTION;
        protected SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS m_EVENT_GROUP_REFS;
        protected SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS m_EVENT_HANDLER_REFS;
        protected DOCUMENTATION_BLOCK m_INTRODUCTION;
        protected SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS m_SERVICE_INSTANCE_REFS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF m_DATA_ELEMENT_IREF;
        protected SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF m_SYSTEM_SIGNAL_REF;
        protected SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGTYPE_MAPPING m_TYPE_MAPPING;

        public COMMUNICATION_DIRECTION_TYPE COMMUNICATION_DIRECTION
        {
            get { return m_COMMUNICATION_DIRECTION; }
            set { m_COMMUNICATION_DIRECTION = value; }
        }

        public SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS EVENT_GROUP_REFS
        {
            get { return m_EVENT_GROUP_REFS; }
            set { m_EVENT_GROUP_REFS = value; }
        }

        public SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS EVENT_HANDLER_REFS
        {
            get { return m_EVENT_HANDLER_REFS; }
            set { m_EVENT_HANDLER_REFS = value; }
        }

        public DOCUMENTATION_BLOCK INTRODUCTION
        {
            get { return m_INTRODUCTION; }
            set { m_INTRODUCTION = value; }
        }

        public SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS SERVICE_INSTANCE_REFS
        {
            get { return m_SERVICE_INSTANCE_REFS; }
            set { m_SERVICE_INSTANCE_REFS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF DATA_ELEMENT_IREF
        {
            get { return m_DATA_ELEMENT_IREF; }
            set { m_DATA_ELEMENT_IREF = value; }
        }

        public SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF SYSTEM_SIGNAL_REF
        {
            get { return m_SYSTEM_SIGNAL_REF; }
            set { m_SYSTEM_SIGNAL_REF = value; }
        }

        public SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGTYPE_MAPPING TYPE_MAPPING
        {
            get { return m_TYPE_MAPPING; }
            set { m_TYPE_MAPPING = value; }
        }

        /// <summary>
        /// Public entry point for writing: emits the element through ToXml_0 and then adds a line
        /// break, which ToXml_0 itself does not write.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXml_0(sbXml, sTag, sType);
            sbXml.XmlwriteCRLF();
        }

        internal void ToXml_0(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate passed to CapacityAdjust before writing. Each attribute value
            // counts 8 per character. For example, with sTag length 7, S null and T of length 3:
            // 5+7+5+0+5+24+51+12 = 109.
            int l=5+sTag.Length+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+51+12;
            sbXml.CapacityAdjust((uint)l);
            sbXml.XmlwriteTagStartOpen(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own type name. Callers that pass the exact name get a plain start tag.
            if (sType!="SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPING")
            {
                sbXml.XmlwriteString(" xsi:type=\"SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPING\"");
            }
            // S and T must be written before XmlwriteTagOpenClose closes the start tag. Null
            // values are omitted instead of being written as empty attributes.
            if (m_S!=null)
            {
                sbXml.XmlwriteString(" S=\"");
                sbXml.XmlwriteValue(m_S);
                sbXml.XmlwriteCH('\"');
            }
            if (m_T!=null)
            {
                sbXml.XmlwriteString(" T=\"");
                sbXml.XmlwriteValue(m_T);
                sbXml.XmlwriteCH('\"');
            }
            sbXml.XmlwriteTagOpenClose();

            // Children are written in exactly the order in which FromXml_0 tests for them. If this
            // order is changed without changing the parser, a written child will no longer be
            // found at its position when the text is read back.
            if (m_COMMUNICATION_DIRECTION!=null)
            {
                m_COMMUNICATION_DIRECTION.ToXml(sbXml,"COMMUNICATION-DIRECTION","COMMUNICATION-DIRECTION-TYPE");
            }
            if (m_EVENT_GROUP_REFS!=null)
            {
                // The reference-list children are written with a tag name only. The other children
                // also receive their type name.
                m_EVENT_GROUP_REFS.ToXml(sbXml,"EVENT-GROUP-REFS");
            }
            if (m_EVENT_HANDLER_REFS!=null)
            {
                m_EVENT_HANDLER_REFS.ToXml(sbXml,"EVENT-HANDLER-REFS");
            }
            if (m_INTRODUCTION!=null)
            {
                m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
            }
            if (m_SERVICE_INSTANCE_REFS!=null)
            {
                m_SERVICE_INSTANCE_REFS.ToXml(sbXml,"SERVICE-INSTANCE-REFS");
            }
            if (m_VARIATION_POINT!=null)
            {
                m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
            }
            if (m_DATA_ELEMENT_IREF!=null)
            {
                m_DATA_ELEMENT_IREF.ToXml(sbXml,"DATA-ELEMENT-IREF","VARIABLE-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REF");
            }
            if (m_SYSTEM_SIGNAL_REF!=null)
            {
                m_SYSTEM_SIGNAL_REF.ToXml(sbXml,"SYSTEM-SIGNAL-REF","SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPINGSYSTEM-SIGNAL-REF");
            }
            if (m_TYPE_MAPPING!=null)
            {
                m_TYPE_MAPPING.ToXml(sbXml,"TYPE-MAPPING");
            }
            // Closes the element with the same tag name that opened it, even when no child was
            // written.
            sbXml.XmlwriteTagEnd(sTag);
        }


        /// <summary>
        /// Parses a complete text whose root element is this mapping. The using block disposes the
        /// scanner even when parsing throws XmlScanException.
        /// </summary>
        public static SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPING FromXml(string sXml)
        {
            // decl
            bool xScanEndTag_null;

            using (XmlScan xsXml = new XmlScan(sXml,"SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPING",false))
            {
                // At the top level the end-tag flag from FromXml_0 is not used, so it is
                // discarded.
                return FromXml_0(xsXml,out xScanEndTag_null);
            }
        }
        /// <summary>
        /// Reads one element from the scanner's current position, just after the tag name. It
        /// returns the new object and reports in bScanEndTag whether a separate closing tag still
        /// has to be consumed by the caller, as the child blocks below do for their own children.
        /// </summary>
        internal unsafe static SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPING FromXml_0(XmlScan xsXml,out bool bScanEndTag)
        {
            // decl
            SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPING o = new SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPING();
            // These flags detect a repeated attribute. The first S or T is accepted, and a second
            // one throws.
            bool fFirst_m_S = true;
            bool fFirst_m_T = true;

            while(true)
            {
                // Each pass skips whitespace and requests two characters, because the tests below
                // read two characters at once as a 32-bit word, or the characters at m_iPos and
                // m_iPos+1.
                xsXml.XmlscanWS();
                xsXml.XmlscanEnsureChars(2);

                xsXml.SetCallerID("S");
                // Compares the next two characters, read as one uint, against a packed constant. A
                // match selects the branch that fills m_S. SetCallerID labels the attribute that
                // is being tried.
                if (*((uint*)(xsXml.m_chBuf+xsXml.m_iPos))==3997779)
                {
                    // Skips the two characters that were just matched, so that
                    // XmlscanGetAttributeValue starts at the value.
                    xsXml.m_iPos+=2;
                    if (!fFirst_m_S)
                    {
                        // A second S, as in S="a" S="b", ends parsing with an attribute error
                        // instead of overwriting the first value.
                        throw new XmlScanException(Error.Attribute,"S",xsXml.m_sXml);
                    }
                    fFirst_m_S = false;
                    o.m_S = xsXml.XmlscanGetAttributeValue();
                } else {
                    xsXml.SetCallerID("T");
                    if (*((uint*)(xsXml.m_chBuf+xsXml.m_iPos))==3997780)
                    {
                        xsXml.m_iPos+=2;
                        if (!fFirst_m_T)
                        {
                            throw new XmlScanException(Error.Attribute,"T",xsXml.m_sXml);
                        }
                        fFirst_m_T = false;
                        o.m_T = xsXml.XmlscanGetAttributeValue();
                    } else if (*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos))=='>' || *((ushort*)(xsXml.m_chBuf+xsXml.m_iPos))=='/' && *((ushort*)(xsXml.m_chBuf+xsXml.m_iPos+1))=='>') {
                        break;
                    } else {
                        // Any other attribute is passed to XmlscanUnknownAttribute, and the loop
                        // then looks for the next one.
                        xsXml.XmlscanUnknownAttribute();
                    }
                }
            }

            // Clears the caller label set during attribute matching before any child content is
            // scanned.
            xsXml.SetCallerID(null);

            // A plain '>' means content follows, so it is consumed and children are read.
            // Otherwise XmlscanWithinTag decides, and its result becomes both the returned flag
            // and the switch for the child section.
            bScanEndTag = true;
            if (*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos))=='>')
            {
                xsXml.m_iPos++;
            } else {
                bScanEndTag = xsXml.XmlscanWithinTag();
            }

            // Children are scanned only when the start tag was not finished on its own. When it
            // was, the object keeps just its attributes.
            if (bScanEndTag)
            {
                xsXml.XmlscanWS();
                // Pushes this child's tag name onto the scanner's tag stack for the next depth.
                // The decrement after the block restores the depth whether or not the child was
                // present.
                xsXml.m_iCurrentTag++;
                xsXml.m_rgsTags[xsXml.m_iCurrentTag]="COMMUNICATION-DIRECTION";
                xsXml.XmlscanEnsureChars(25);
                // Tests for this child's opening tag. The '<' and the character at offset 4 are
                // checked first, and because && short-circuits, the 64-bit reads run only if both
                // match. Each long term covers four characters and is reduced by an expected
                // constant, and the OR of all differences is zero only when every word matches.
                // XmlscanUTF8ToWide must then also return true.
                if (*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos))=='<' && *((ushort*)(xsXml.m_chBuf+xsXml.m_iPos+4))=='M' && (((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+1)))-21673903924379715L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+5)))-18859136977338453L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+9)))-22236836698259521L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+13)))-20547965360603214L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+17)))-23644185811026002L)|
 ((uint)((*((uint*)(xsXml.m_chBuf+xsXml.m_iPos+21)))-5177417))|
 ((uint)((*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos+23)))-78)))==0 && xsXml.XmlscanUTF8ToWide(24))
                {
                    // Skips '<' and the 23-character tag name, 24 characters in all. The child's
                    // FromXml_0 then starts at its attributes.
                    xsXml.m_iPos+=24;
                    bool fScanEndTag_COMMUNICATION_DIRECTION;
                    // The child parser consumes the child's attributes and body and reports, as
                    // this method does, whether a separate closing tag follows.
                    o.m_COMMUNICATION_DIRECTION=COMMUNICATION_DIRECTION_TYPE.FromXml_0(xsXml,out fScanEndTag_COMMUNICATION_DIRECTION);
                    if (fScanEndTag_COMMUNICATION_DIRECTION)
                    {
                        xsXml.XmlscanEnsureChars(26);
                        // Checks the closing tag. The first uint covers the two leading
                        // characters, and the longs and short terms cover the name. Any nonzero
                        // difference calls XmlscanOpenTagMismatch with the expected tag name.
                        if ((((*((uint*)(xsXml.m_chBuf+xsXml.m_iPos)))-3080252)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+2)))-21673903924379715L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+6)))-18859136977338453L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+10)))-22236836698259521L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+14)))-20547965360603214L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+18)))-23644185811026002L)|
 ((uint)((*((uint*)(xsXml.m_chBuf+xsXml.m_iPos+22)))-5177417))|
 ((uint)((*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos+24)))-78)))!=0) xsXml.XmlscanOpenTagMismatch("COMMUNICATION-DIRECTION");
                        // Skips the 2 leading characters plus the 23-character name, 25 in all.
                        // The next character must be '>'; anything else, such as an attribute on a
                        // closing tag, goes to XmlscanUnexpectedAttribute.
                        xsXml.m_iPos+=25;
                        if (*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos))=='>')
                        {
                            xsXml.m_iPos++;
                        } else {
                            xsXml.XmlscanUnexpectedAttribute();
                        }
                    }
                }
                // Pops the tag pushed above. If the opening-tag test failed, nothing was consumed,
                // and the next block tests the same position.
                xsXml.m_iCurrentTag--;

                xsXml.XmlscanWS();
                xsXml.m_iCurrentTag++;
                // Same pattern for EVENT-GROUP-REFS: 16 name characters plus '<' gives an advance
                // of 17, and the closing tag spans 2+16 = 18 before its '>'.
                xsXml.m_rgsTags[xsXml.m_iCurrentTag]="EVENT-GROUP-REFS";
                xsXml.XmlscanEnsureChars(18);
                // The first test checks the character at offset 4, then four longs covering name
                // characters 1 to 16. All differences must OR to zero.
                if (*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos))=='<' && *((ushort*)(xsXml.m_chBuf+xsXml.m_iPos+4))=='N' && (((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+1)))-21955344541810757L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+5)))-23081253035901012L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+9)))-12666717554933839L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+13)))-23362723719217234L))==0 && xsXml.XmlscanUTF8ToWide(17))
                {
                    xsXml.m_iPos+=17;
                    bool fScanEndTag_EVENT_GROUP_REFS;
                    // The reference-list child parses its own entries. This block only checks the
                    // element boundaries around them.
                    o.m_EVENT_GROUP_REFS=SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS.FromXml_0(xsXml,out fScanEndTag_EVENT_GROUP_REFS);
                    if (fScanEndTag_EVENT_GROUP_REFS)
                    {
                        xsXml.XmlscanEnsureChars(19);
                        // Closing-tag check over 18 characters. A mismatch is reported with the
                        // name EVENT-GROUP-REFS.
                        if ((((*((uint*)(xsXml.m_chBuf+xsXml.m_iPos)))-3080252)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+2)))-21955344541810757L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+6)))-23081253035901012L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+10)))-12666717554933839L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+14)))-23362723719217234L))!=0) xsXml.XmlscanOpenTagMismatch("EVENT-GROUP-REFS");
                        xsXml.m_iPos+=18;
                        if (*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos))=='>')
                        {
                            xsXml.m_iPos++;
                        } else {
                            xsXml.XmlscanUnexpectedAttribute();
                        }
                    }
                }
                xsXml.m_iCurrentTag--;

                xsXml.XmlscanWS();
                xsXml.m_iCurrentTag++;
                // EVENT-HANDLER-REFS has 18 name characters, so the opening advance is 19 and the
                // closing tag spans 20 characters before '>'.
                xsXml.m_rgsTags[xsXml.m_iCurrentTag]="EVENT-HANDLER-REFS";
                xsXml.XmlscanEnsureChars(20);
                // Four longs and one uint cover name characters 1 to 18. The uint term is cast so
                // that it joins the long OR without changing the zero test.
                if (*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos))=='<' && *((ushort*)(xsXml.m_chBuf+xsXml.m_iPos+4))=='N' && (((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+1)))-21955344541810757L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+5)))-18296182726787156L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+9)))-19422099815006286L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+13)))-19422125583302738L)|
 ((uint)((*((uint*)(xsXml.m_chBuf+xsXml.m_iPos+17)))-5439558)))==0 && xsXml.XmlscanUTF8ToWide(19))
                {
                    xsXml.m_iPos+=19;
                    bool fScanEndTag_EVENT_HANDLER_REFS;
                    o.m_EVENT_HANDLER_REFS=SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS.FromXml_0(xsXml,out fScanEndTag_EVENT_HANDLER_REFS);
                    if (fScanEndTag_EVENT_HANDLER_REFS)
                    {
                        xsXml.XmlscanEnsureChars(21);
                        // The closing-tag check uses the same constants shifted by one position,
                        // because the closing tag has one more leading character than the opening
                        // tag.
                        if ((((*((uint*)(xsXml.m_chBuf+xsXml.m_iPos)))-3080252)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+2)))-21955344541810757L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+6)))-18296182726787156L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+10)))-19422099815006286L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+14)))-19422125583302738L)|
 ((uint)((*((uint*)(xsXml.m_chBuf+xsXml.m_iPos+18)))-5439558)))!=0) xsXml.XmlscanOpenTagMismatch("EVENT-HANDLER-REFS");
                        xsXml.m_iPos+=20;
                        if (*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos))=='>')
                        {
                            xsXml.m_iPos++;
                        } else {
                            xsXml.XmlscanUnexpectedAttribute();
                        }
                    }
                }
                xsXml.m_iCurrentTag--;

                xsXml.XmlscanWS();
                xsXml.m_iCurrentTag++;
                // INTRODUCTION is 12 characters: the opening advance is 13, and the closing check
                // reads 14 characters, requesting 15 so that the trailing '>' is also buffered.
                xsXml.m_rgsTags[xsXml.m_iCurrentTag]="INTRODUCTION";
                xsXml.XmlscanEnsureChars(14);
                // Three longs cover exactly the 12 name characters, so no shorter trailing term is
                // needed.
                if (*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos))=='<' && *((ushort*)(xsXml.m_chBuf+xsXml.m_iPos+4))=='R' && (((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+1)))-23081308872638537L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+5)))-18859188516290639L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+9)))-21955387490631764L))==0 && xsXml.XmlscanUTF8ToWide(13))
                {
                    xsXml.m_iPos+=13;
                    bool fScanEndTag_INTRODUCTION;
                    // The documentation block is parsed by its own type. A missing INTRODUCTION
                    // leaves the field null.
                    o.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromXml_0(xsXml,out fScanEndTag_INTRODUCTION);
                    if (fScanEndTag_INTRODUCTION)
                    {
                        xsXml.XmlscanEnsureChars(15);
                        if ((((*((uint*)(xsXml.m_chBuf+xsXml.m_iPos)))-3080252)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+2)))-23081308872638537L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+6)))-18859188516290639L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+10)))-21955387490631764L))!=0) xsXml.XmlscanOpenTagMismatch("INTRODUCTION");
                        xsXml.m_iPos+=14;
                        if (*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos))=='>')
                        {
                            xsXml.m_iPos++;
                        } else {
                            xsXml.XmlscanUnexpectedAttribute();
                        }
                    }
                }
                xsXml.m_iCurrentTag--;

                xsXml.XmlscanWS();
                xsXml.m_iCurrentTag++;
                // SERVICE-INSTANCE-REFS is 21 characters: the opening advance is 22 and the
                // closing tag spans 23 before '>'.
                xsXml.m_rgsTags[xsXml.m_iCurrentTag]="SERVICE-INSTANCE-REFS";
                xsXml.XmlscanEnsureChars(23);
                // Five longs cover characters 1 to 20, and a ushort covers the last name character
                // at offset 21.
                if (*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos))=='<' && *((ushort*)(xsXml.m_chBuf+xsXml.m_iPos+4))=='V' && (((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+1)))-24207200188956755L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+5)))-12666670309113929L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+9)))-23644254531092553L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+13)))-19422061160955969L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+17)))-19703544727863341L)|
 ((uint)((*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos+21)))-83)))==0 && xsXml.XmlscanUTF8ToWide(22))
                {
                    xsXml.m_iPos+=22;
                    bool fScanEndTag_SERVICE_INSTANCE_REFS;
                    o.m_SERVICE_INSTANCE_REFS=SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS.FromXml_0(xsXml,out fScanEndTag_SERVICE_INSTANCE_REFS);
                    if (fScanEndTag_SERVICE_INSTANCE_REFS)
                    {
                        xsXml.XmlscanEnsureChars(24);
                        // The closing check repeats the same terms shifted by one. A difference in
                        // any of them calls XmlscanOpenTagMismatch.
                        if ((((*((uint*)(xsXml.m_chBuf+xsXml.m_iPos)))-3080252)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+2)))-24207200188956755L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+6)))-12666670309113929L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+10)))-23644254531092553L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+14)))-19422061160955969L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+18)))-19703544727863341L)|
 ((uint)((*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos+22)))-83)))!=0) xsXml.XmlscanOpenTagMismatch("SERVICE-INSTANCE-REFS");
                        xsXml.m_iPos+=23;
                        if (*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos))=='>')
                        {
                            xsXml.m_iPos++;
                        } else {
                            xsXml.XmlscanUnexpectedAttribute();
                        }
                    }
                }
                xsXml.m_iCurrentTag--;

                xsXml.XmlscanWS();
                xsXml.m_iCurrentTag++;
                // VARIATION-POINT is 15 characters: the opening advance is 16 and the closing tag
                // spans 17 before '>'.
                xsXml.m_rgsTags[xsXml.m_iCurrentTag]="VARIATION-POINT";
                xsXml.XmlscanEnsureChars(17);
                // Three longs, one uint and one ushort cover name characters 1 to 15. Together
                // with '<' they add up to the 16 characters skipped below.
                if (*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos))=='<' && *((ushort*)(xsXml.m_chBuf+xsXml.m_iPos+4))=='I' && (((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+1)))-20548025491456086L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+5)))-22236836698259521L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+9)))-22236866760474702L)|
 ((uint)((*((uint*)(xsXml.m_chBuf+xsXml.m_iPos+13)))-5111881))|
 ((uint)((*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos+15)))-84)))==0 && xsXml.XmlscanUTF8ToWide(16))
                {
                    xsXml.m_iPos+=16;
                    bool fScanEndTag_VARIATION_POINT;
                    // The parsed variation point replaces the null default. When the element is
                    // absent, the field is left null.
                    o.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.FromXml_0(xsXml,out fScanEndTag_VARIATION_POINT);
                    if (fScanEndTag_VARIATION_POINT)
                    {
                        xsXml.XmlscanEnsureChars(18);
                        if ((((*((uint*)(xsXml.m_chBuf+xsXml.m_iPos)))-3080252)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+2)))-20548025491456086L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+6)))-22236836698259521L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+10)))-22236866760474702L)|
 ((uint)((*((uint*)(xsXml.m_chBuf+xsXml.m_iPos+14)))-5111881))|
 ((uint)((*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos+16)))-84)))!=0) xsXml.XmlscanOpenTagMismatch("VARIATION-POINT");
                        xsXml.m_iPos+=17;
                        if (*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos))=='>')
                        {
                            xsXml.m_iPos++;
                        } else {
                            xsXml.XmlscanUnexpectedAttribute();
                        }
                    }
                }
                xsXml.m_iCurrentTag--;

                xsXml.XmlscanWS();
                xsXml.m_iCurrentTag++;
                // DATA-ELEMENT-IREF is 17 characters: the opening advance is 18 and the closing
                // tag spans 19 before '>'.
                xsXml.m_rgsTags[xsXml.m_iCurrentTag]="DATA-ELEMENT-IREF";
                xsXml.XmlscanEnsureChars(19);
                // Four longs cover characters 1 to 16, and a ushort covers character 17 at offset
                // 17.
                if (*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos))=='<' && *((ushort*)(xsXml.m_chBuf+xsXml.m_iPos+4))=='A' && (((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+1)))-18296234267705412L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+5)))-19422099815071789L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+9)))-23644233055666253L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+13)))-19422125585137709L)|
 ((uint)((*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos+17)))-70)))==0 && xsXml.XmlscanUTF8ToWide(18))
                {
                    xsXml.m_iPos+=18;
                    bool fScanEndTag_DATA_ELEMENT_IREF;
                    // The instance reference child reads its own nested content. Only the
                    // boundaries are checked here.
                    o.m_DATA_ELEMENT_IREF=VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF.FromXml_0(xsXml,out fScanEndTag_DATA_ELEMENT_IREF);
                    if (fScanEndTag_DATA_ELEMENT_IREF)
                    {
                        xsXml.XmlscanEnsureChars(20);
                        if ((((*((uint*)(xsXml.m_chBuf+xsXml.m_iPos)))-3080252)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+2)))-18296234267705412L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+6)))-19422099815071789L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+10)))-23644233055666253L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+14)))-19422125585137709L)|
 ((uint)((*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos+18)))-70)))!=0) xsXml.XmlscanOpenTagMismatch("DATA-ELEMENT-IREF");
                        xsXml.m_iPos+=19;
                        if (*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos))=='>')
                        {
                            xsXml.m_iPos++;
                        } else {
                            xsXml.XmlscanUnexpectedAttribute();
                        }
                    }
                }
                xsXml.m_iCurrentTag--;

                xsXml.XmlscanWS();
                xsXml.m_iCurrentTag++;
                // SYSTEM-SIGNAL-REF has the same length as DATA-ELEMENT-IREF, 17 characters, so
                // the counts 18, 19 and 20 are the same. Only the constants and the character at
                // offset 4 differ.
                xsXml.m_rgsTags[xsXml.m_iCurrentTag]="SYSTEM-SIGNAL-REF";
                xsXml.XmlscanEnsureChars(19);
                // A different constant set from the block above. The early check at offset 4
                // usually rejects a DATA-ELEMENT-IREF tag before any long is read.
                if (*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos))=='<' && *((ushort*)(xsXml.m_chBuf+xsXml.m_iPos+4))=='T' && (((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+1)))-23644254531813459L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+5)))-23362616345559109L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+9)))-18296208498294857L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+13)))-19422125583302732L)|
 ((uint)((*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos+17)))-70)))==0 && xsXml.XmlscanUTF8ToWide(18))
                {
                    xsXml.m_iPos+=18;
                    bool fScanEndTag_SYSTEM_SIGNAL_REF;
                    // The signal reference is parsed by its own type. A missing element leaves the
                    // field null.
                    o.m_SYSTEM_SIGNAL_REF=SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF.FromXml_0(xsXml,out fScanEndTag_SYSTEM_SIGNAL_REF);
                    if (fScanEndTag_SYSTEM_SIGNAL_REF)
                    {
                        xsXml.XmlscanEnsureChars(20);
                        if ((((*((uint*)(xsXml.m_chBuf+xsXml.m_iPos)))-3080252)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+2)))-23644254531813459L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+6)))-23362616345559109L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+10)))-18296208498294857L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+14)))-19422125583302732L)|
 ((uint)((*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos+18)))-70)))!=0) xsXml.XmlscanOpenTagMismatch("SYSTEM-SIGNAL-REF");
                        xsXml.m_iPos+=19;
                        if (*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos))=='>')
                        {
                            xsXml.m_iPos++;
                        } else {
                            xsXml.XmlscanUnexpectedAttribute();
                        }
                    }
                }
                xsXml.m_iCurrentTag--;

                xsXml.XmlscanWS();
                xsXml.m_iCurrentTag++;
                // TYPE-MAPPING is 12 characters: the opening advance is 13 and the closing tag
                // spans 14 before '>'.
                xsXml.m_rgsTags[xsXml.m_iCurrentTag]="TYPE-MAPPING";
                xsXml.XmlscanEnsureChars(14);
                // Three longs cover the 12 name characters after '<'.
                if (*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos))=='<' && *((ushort*)(xsXml.m_chBuf+xsXml.m_iPos+4))=='E' && (((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+1)))-19422116996251732L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+5)))-22518277314773037L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+9)))-19985058358689872L))==0 && xsXml.XmlscanUTF8ToWide(13))
                {
                    xsXml.m_iPos+=13;
                    bool fScanEndTag_TYPE_MAPPING;
                    // Last child in the fixed order. Any element still left after this point is
                    // not consumed by this method.
                    o.m_TYPE_MAPPING=SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGTYPE_MAPPING.FromXml_0(xsXml,out fScanEndTag_TYPE_MAPPING);
                    if (fScanEndTag_TYPE_MAPPING)
                    {
                        xsXml.XmlscanEnsureChars(15);
                        if ((((*((uint*)(xsXml.m_chBuf+xsXml.m_iPos)))-3080252)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+2)))-19422116996251732L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+6)))-22518277314773037L)|
 ((*((long*)(xsXml.m_chBuf+xsXml.m_iPos+10)))-19985058358689872L))!=0) xsXml.XmlscanOpenTagMismatch("TYPE-MAPPING");
                        xsXml.m_iPos+=14;
                        if (*((ushort*)(xsXml.m_chBuf+xsXml.m_iPos))=='>')
                        {
                            xsXml.m_iPos++;
                        } else {
                            xsXml.XmlscanUnexpectedAttribute();
                        }
                    }
                }

                // Pops the last child's tag and skips whitespace. The position is left at whatever
                // follows, which the caller checks as this element's closing tag when the returned
                // flag is true.
                xsXml.m_iCurrentTag--;
                xsXml.XmlscanWS();
            } else {
                // A start tag finished on its own has no children, so only trailing whitespace is
                // skipped.
                xsXml.XmlscanWS();
            }

            // Returns the object with whichever attributes and children were found. Absent ones
            // remain null.
            return o;
        }
    }
}

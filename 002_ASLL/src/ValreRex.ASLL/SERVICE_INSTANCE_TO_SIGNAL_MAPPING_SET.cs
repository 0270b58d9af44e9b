/*
 * Serializes one mapping-set element to XML text and parses it back from a character buffer. ToXml
 * and ToXmlontent_ write the start tag with optional S, T and UUID attributes, then each non-null
 * child in a fixed order, then the end tag. FromXml walks the same order directly in the scanner's
 * buffer: first it reads attributes until the start tag ends, then it tries each child name in
 * turn at the current position. The first child name, SHORT-NAME, is mandatory; the others are
 * skipped when their name does not match. Each child's own FromXml reports through an out flag
 * whether this class must still consume that child's closing tag.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SET;
namespace ValreRex.ASLL
{
    using System;
    using ValreRex.Xml.Helper;

    /// <summary>
    /// Beyond the three properties declared here, the class writes and reads S, T, UUID,
    /// SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS through
    /// fields it inherits from ARIdentifiable.
    /// </summary>
    public
    class SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SET : ARIdentifiable
    {
        /// <summary>
        /// A null value means the child is left out of the output, and FromXml leaves it null when
        /// the element is absent. The same holds for the two fields below.
        /// </summary>
        protected SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SETSERVICE_INSTANCE_TO_SIGNAL_MAPPINGS m_SERVICE_INSTANCE_TO_SIGNAL_MAPPINGS;
        
        /// <summary>
        /// This property and the two after it are plain accessors with no checks, so a null
        /// assigned here simply removes the child from later ToXml output.
        /// </summary>
        public
        SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENTS;
            }
            
            set
            {
                this.m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        
        public
        VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return this.m_VARIATION_POINT;
            }
            
            set
            {
                this.m_VARIATION_POINT = value;
            }
        }
        
        public
        SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SETSERVICE_INSTANCE_TO_SIGNAL_MAPPINGS SERVICE_INSTANCE_TO_SIGNAL_MAPPINGS
        {
            get
            {
                return this.m_SERVICE_INSTANCE_TO_SIGNAL_MAPPINGS;
            }
            
            set
            {
                this.m_SERVICE_INSTANCE_TO_SIGNAL_MAPPINGS = value;
            }
        }
        
        /// <summary>
        /// The line break is written only after the whole element, including its end tag, so a
        /// nested caller that uses ToXmlontent_ directly gets no trailing line break from this
        /// class.
        /// </summary>
        public override
        void ToXml (XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlontent_(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        
        /// <summary>
        /// sTag becomes the element name and sType is the type name the caller expects. Children
        /// are written in the same order that FromXml tests them, so changing this order without
        /// changing FromXml breaks round trips.
        /// </summary>
        internal
        void ToXmlontent_ (XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The figure passed to Start counts the tag length, fixed amounts for the markup, and
            // eight per character of each present attribute value. For example, a 10-character tag
            // with no S or T and a 36-character UUID gives 5+10+5+0+5+0+8+288+38+12 = 371.
            int iStart = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 38 + 12;
            sbXml.Start((uint)iStart);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's own type name. Passing that exact string suppresses the attribute.
            if (sType != "SERVICE-INSTANCE-TO-SIGNAL-MAPPING-SET")
            {
                sbXml.Append(" xsi:type=\"SERVICE-INSTANCE-TO-SIGNAL-MAPPING-SET\"");
            }
            
            // The attributes are written in the order S, T, UUID, and each is omitted when its
            // value is null. An empty but non-null string still produces the attribute with an
            // empty value.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Append_(m_S);
                sbXml.Append('"');
            }
            
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Append_(m_T);
                sbXml.Append('"');
            }
            
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.Append_(m_UUID);
                sbXml.Append('"');
            }
            
            // The start tag is always closed with a separate end tag later on. Even an object with
            // every field null is written as an open and close pair, never as a single self-closed
            // tag.
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME != null)
            {
                // Simple-content children such as this one receive both a tag and a type name.
                // Collection children such as SHORT-NAME-FRAGMENTS and ANNOTATIONS receive only a
                // tag.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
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
            
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            
            if (m_SERVICE_INSTANCE_TO_SIGNAL_MAPPINGS != null)
            {
                m_SERVICE_INSTANCE_TO_SIGNAL_MAPPINGS.ToXml(sbXml, "SERVICE-INSTANCE-TO-SIGNAL-MAPPINGS");
            }
            
            // The closing tag is written through End, which receives the same sTag that opened the
            // element.
            sbXml.End(sTag);
        }
        
        /// <summary>
        /// Convenience entry point that parses a complete string. The scanner is created for this
        /// element name and disposed when parsing returns or throws. The end-tag flag from the
        /// inner overload is not used here.
        /// </summary>
        public static
        SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SET FromXml (string sXml)
        {
            using (XmlStreamScanner ss = new XmlStreamScanner(sXml, "SERVICE-INSTANCE-TO-SIGNAL-MAPPING-SET", false))
            {
                bool bScanEndTag;
                return FromXml(ss, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Reads the buffer in place through raw pointers, so every multi-character comparison is
        /// preceded by an ExpandBuffer call that requests at least as many characters as the test
        /// reads. Offsets are multiplied by 2 because positions count 2-byte chars. Multi-character
        /// tests subtract packed constants from 4-char (long), 2-char (int) or 1-char reads and OR
        /// the differences together, so a single zero test confirms that every slice matched.
        /// </summary>
        internal static unsafe
        SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SET FromXml (XmlStreamScanner ss, out bool bScanEndTag)
        {
            SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SET r = new SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SET();
            // These flags track which attributes have already been read, so that a repeated
            // attribute is rejected instead of silently overwriting the earlier value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            // Each pass skips whitespace and then tries S, T and UUID in turn; a successful match
            // continues the loop. The loop ends only on a terminator test, and any other content
            // goes to AttributeNotFound.
            while (true)
            {
                ss.ScanWhites();
                // Five characters are requested because the longest attribute test below, UUID,
                // reads positions 0 through 4.
                ss.ExpandBuffer(Convert.ToUInt32(5));
                // sScanPos is set to the attribute currently being tried before each test and is
                // cleared once the attribute loop ends.
                ss.sScanPos = "S";
                // One 32-bit read compares two chars at once. A match consumes both chars, and the
                // attribute value is then read by ScanAttribute.
                if ((*((uint*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) == 3997779U)
                {
                    ss.iBufferPos += 2U;
                    // The duplicate check runs after the name has been consumed, so the exception
                    // is raised with the scanner already past the repeated name.
                    if (bS)
                    {
                        throw new XmlScanException(Error.bXmlScanDoubleAttribute, 
                                "S",
                                ss.getaSScanStack()
                            );
                    }
                    
                    // ScanAttribute supplies the value, which replaces whatever the new object
                    // held. Only the first occurrence of each attribute reaches this point.
                    r.m_S = ss.ScanAttribute();
                    bS = true;
                    continue;
                }
                
                ss.sScanPos = "T";
                if ((*((uint*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) == 3997780U)
                {
                    ss.iBufferPos += 2U;
                    if (bT)
                    {
                        throw new XmlScanException(Error.bXmlScanDoubleAttribute, 
                                "T",
                                ss.getaSScanStack()
                            );
                    }
                    
                    r.m_T = ss.ScanAttribute();
                    bT = true;
                    continue;
                }
                
                ss.sScanPos = "UUID";
                // The first char is compared alone as a quick reject. A long read then covers
                // chars 0 to 3 and a char read covers char 4, giving 5 chars, which matches the
                // advance of 5 below.
                if ((*((char*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) == 85 && (((*((long*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) - 19140611954507861L) | ((uint)((*((char*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 4U) * 2U)))) - 61))) == 0)
                {
                    ss.iBufferPos += 5U;
                    if (bUUID)
                    {
                        throw new XmlScanException(Error.bXmlScanDoubleAttribute, 
                                "UUID",
                                ss.getaSScanStack()
                            );
                    }
                    
                    r.m_UUID = ss.ScanAttribute();
                    bUUID = true;
                    continue;
                }
                
                // The loop stops when the current char equals 62, or when it equals 47 and is
                // followed by 62. The position is not advanced here, so the code after the loop
                // can still tell the two cases apart.
                if ((*((char*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) == 62 || ((*((char*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) == 47 && (*((char*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 1U) * 2U)))) == 62))
                {
                    break;
                }
                
                ss.AttributeNotFound();
            }
            
            // From here on, the scan-position marker is cleared, and the scan stack is used
            // instead to record which child is being parsed.
            ss.sScanPos = null;
            bScanEndTag = true;
            // When the single-char form ends the attribute loop, it is consumed and children
            // follow. The other form is handed to ScanEndTag, whose result decides whether
            // children and a closing tag are expected.
            if ((*((char*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) == 62)
            {
                ss.iBufferPos += 1U;
            }
            else
            {
                bScanEndTag = ss.ScanEndTag();
            }
            
            // A true flag means the element has content. Children are then parsed here, and the
            // caller must still consume this element's closing tag, as this method itself does for
            // each child.
            if (bScanEndTag)
            {
                ss.ScanWhites();
                // Each child attempt pushes its name one level above this element and pops it
                // afterwards. This keeps the child's name on top of the stack that getaSScanStack
                // reports while it is tried and parsed.
                ss.iStackDepth += 1U;
                ss.aScanStack[ss.iStackDepth] = ("SHORT-NAME");
                ss.ExpandBuffer(Convert.ToUInt32(12));
                // The opening test checks a leading char, the first name char, then a long at
                // offset 1 (chars 1–4), a long at offset 5 (chars 5–8) and an int at offset 9
                // (chars 9–10). That covers 11 chars, and bScan(11) must also approve before the
                // 11 chars are consumed.
                if ((*((char*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) == 60 && (*((char*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 1U) * 2U)))) == 83 && (((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 1U) * 2U)))) - 23081287397408851L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 5U) * 2U)))) - 18296208496590932L) | ((uint)((*((int*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 9U) * 2U)))) - 4522061))) == 0 && ss.bScan(11U))
                {
                    ss.iBufferPos += 11U;
                    bool b;
                    // The child parser starts just after the tag name, so it handles the child's
                    // attributes and content itself, and sets b when the closing tag is left for
                    // this code.
                    r.m_SHORT_NAME = IDENTIFIER.FromXml(ss, out b);
                    if (b)
                    {
                        ss.ExpandBuffer(Convert.ToUInt32(13));
                        // The closing test reads an int for two leading chars, then reuses the
                        // name constants shifted one char to the right, checking 12 chars in all.
                        // A mismatch is reported through CloseMissing_ with the expected name.
                        if ((((uint)((*((int*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) - 3080252)) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 2U) * 2U)))) - 23081287397408851L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 6U) * 2U)))) - 18296208496590932L) | ((uint)((*((int*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 10U) * 2U)))) - 4522061))) != 0)
                        {
                            ss.CloseMissing_("SHORT-NAME");
                        }
                        
                        // The position moves past the 12 checked chars even after CloseMissing_,
                        // so the following char test runs on whatever comes next.
                        ss.iBufferPos += 12U;
                        // One more char must equal 62 to finish the closing tag. Otherwise
                        // MissingClose_ is called instead of consuming anything.
                        if ((*((char*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) == 62)
                        {
                            ss.iBufferPos += 1U;
                        }
                        else
                        {
                            ss.MissingClose_();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only mandatory child. If the text at the current position
                    // is not that opening tag, parsing fails here, and none of the later children
                    // are tried.
                    throw new XmlScanException(Error.bUnknownChild, 
                            "SHORT-NAME",
                            ss.getaSScanStack()
                        );
                }
                
                // The depth returns to this element's level before whitespace is skipped and the
                // next child name is pushed, so the stack never holds more than one child level at
                // a time.
                ss.iStackDepth -= 1U;
                ss.ScanWhites();
                ss.iStackDepth += 1U;
                ss.aScanStack[ss.iStackDepth] = ("SHORT-NAME-FRAGMENTS");
                ss.ExpandBuffer(Convert.ToUInt32(22));
                // This child and every later one are optional. A failed name test leaves the
                // position unchanged and falls through to the next name, which also means a child
                // that appears out of this order is not picked up here.
                if ((*((char*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) == 60 && (*((char*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 1U) * 2U)))) == 83 && (((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 1U) * 2U)))) - 23081287397408851L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 5U) * 2U)))) - 18296208496590932L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 9U) * 2U)))) - 19703441647796301L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 13U) * 2U)))) - 21673878153658450L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 17U) * 2U)))) - 23362783849349189L)) == 0 && ss.bScan(21U))
                {
                    ss.iBufferPos += 21U;
                    bool b;
                    // Parsing follows the same pattern as SHORT-NAME, with 21 name chars consumed
                    // and a 22-char closing test followed by one terminator char.
                    r.m_SHORT_NAME_FRAGMENTS = SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SETSHORT_NAME_FRAGMENTS.FromXml(ss, out b);
                    if (b)
                    {
                        ss.ExpandBuffer(Convert.ToUInt32(23));
                        if ((((uint)((*((int*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) - 3080252)) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 2U) * 2U)))) - 23081287397408851L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 6U) * 2U)))) - 18296208496590932L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 10U) * 2U)))) - 19703441647796301L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 14U) * 2U)))) - 21673878153658450L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 18U) * 2U)))) - 23362783849349189L)) != 0)
                        {
                            ss.CloseMissing_("SHORT-NAME-FRAGMENTS");
                        }
                        
                        ss.iBufferPos += 22U;
                        if ((*((char*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) == 62)
                        {
                            ss.iBufferPos += 1U;
                        }
                        else
                        {
                            ss.MissingClose_();
                        }
                    }
                }
                
                ss.iStackDepth -= 1U;
                ss.ScanWhites();
                ss.iStackDepth += 1U;
                ss.aScanStack[ss.iStackDepth] = ("LONG-NAME");
                ss.ExpandBuffer(Convert.ToUInt32(11));
                // The opening test covers 10 chars: a leading char, then a long at offset 1, a
                // long at offset 5 and a char at offset 9. The closing test covers 11 chars, plus
                // one terminator char.
                if ((*((char*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) == 60 && (*((char*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 1U) * 2U)))) == 76 && (((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 1U) * 2U)))) - 19985058359083084L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 5U) * 2U)))) - 21673852384706605L) | ((uint)((*((char*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 9U) * 2U)))) - 69))) == 0 && ss.bScan(10U))
                {
                    ss.iBufferPos += 10U;
                    bool b;
                    r.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(ss, out b);
                    if (b)
                    {
                        ss.ExpandBuffer(Convert.ToUInt32(12));
                        if ((((uint)((*((int*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) - 3080252)) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 2U) * 2U)))) - 19985058359083084L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 6U) * 2U)))) - 21673852384706605L) | ((uint)((*((char*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 10U) * 2U)))) - 69))) != 0)
                        {
                            ss.CloseMissing_("LONG-NAME");
                        }
                        
                        ss.iBufferPos += 11U;
                        if ((*((char*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) == 62)
                        {
                            ss.iBufferPos += 1U;
                        }
                        else
                        {
                            ss.MissingClose_();
                        }
                    }
                }
                
                ss.iStackDepth -= 1U;
                ss.ScanWhites();
                ss.iStackDepth += 1U;
                ss.aScanStack[ss.iStackDepth] = ("DESC");
                ss.ExpandBuffer(Convert.ToUInt32(6));
                // This is the shortest name in the sequence. A single long at offset 1 finishes a
                // 5-char opening test, and the closing test is an int plus one long, 6 chars in
                // total.
                if ((*((char*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) == 60 && (*((char*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 1U) * 2U)))) == 68 && ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 1U) * 2U)))) - 18859179926421572L) == 0 && ss.bScan(5U))
                {
                    ss.iBufferPos += 5U;
                    bool b;
                    r.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(ss, out b);
                    if (b)
                    {
                        ss.ExpandBuffer(Convert.ToUInt32(7));
                        if ((((uint)((*((int*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) - 3080252)) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 2U) * 2U)))) - 18859179926421572L)) != 0)
                        {
                            ss.CloseMissing_("DESC");
                        }
                        
                        ss.iBufferPos += 6U;
                        if ((*((char*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) == 62)
                        {
                            ss.iBufferPos += 1U;
                        }
                        else
                        {
                            ss.MissingClose_();
                        }
                    }
                }
                
                ss.iStackDepth -= 1U;
                ss.ScanWhites();
                ss.iStackDepth += 1U;
                ss.aScanStack[ss.iStackDepth] = ("CATEGORY");
                ss.ExpandBuffer(Convert.ToUInt32(10));
                // Two longs at offsets 1 and 5 complete a 9-char opening test. The 10-char closing
                // test reuses the same two constants shifted by one char.
                if ((*((char*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) == 60 && (*((char*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 1U) * 2U)))) == 67 && (((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 1U) * 2U)))) - 19422134174548035L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 5U) * 2U)))) - 25051625119744071L)) == 0 && ss.bScan(9U))
                {
                    ss.iBufferPos += 9U;
                    bool b;
                    r.m_CATEGORY = CATEGORY_STRING.FromXml(ss, out b);
                    if (b)
                    {
                        ss.ExpandBuffer(Convert.ToUInt32(11));
                        if ((((uint)((*((int*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) - 3080252)) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 2U) * 2U)))) - 19422134174548035L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 6U) * 2U)))) - 25051625119744071L)) != 0)
                        {
                            ss.CloseMissing_("CATEGORY");
                        }
                        
                        ss.iBufferPos += 10U;
                        if ((*((char*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) == 62)
                        {
                            ss.iBufferPos += 1U;
                        }
                        else
                        {
                            ss.MissingClose_();
                        }
                    }
                }
                
                ss.iStackDepth -= 1U;
                ss.ScanWhites();
                ss.iStackDepth += 1U;
                ss.aScanStack[ss.iStackDepth] = ("ADMIN-DATA");
                ss.ExpandBuffer(Convert.ToUInt32(12));
                // The type is fully qualified here because ADMIN_DATA is also the name of an
                // inherited member. An unqualified name would not resolve to the type.
                if ((*((char*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) == 60 && (*((char*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 1U) * 2U)))) == 65 && (((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 1U) * 2U)))) - 20548004016816193L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 5U) * 2U)))) - 18296165546917966L) | ((uint)((*((int*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 9U) * 2U)))) - 4259924))) == 0 && ss.bScan(11U))
                {
                    ss.iBufferPos += 11U;
                    bool b;
                    r.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(ss, out b);
                    if (b)
                    {
                        ss.ExpandBuffer(Convert.ToUInt32(13));
                        if ((((uint)((*((int*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) - 3080252)) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 2U) * 2U)))) - 20548004016816193L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 6U) * 2U)))) - 18296165546917966L) | ((uint)((*((int*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 10U) * 2U)))) - 4259924))) != 0)
                        {
                            ss.CloseMissing_("ADMIN-DATA");
                        }
                        
                        ss.iBufferPos += 12U;
                        if ((*((char*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) == 62)
                        {
                            ss.iBufferPos += 1U;
                        }
                        else
                        {
                            ss.MissingClose_();
                        }
                    }
                }
                
                ss.iStackDepth -= 1U;
                ss.ScanWhites();
                ss.iStackDepth += 1U;
                ss.aScanStack[ss.iStackDepth] = ("INTRODUCTION");
                ss.ExpandBuffer(Convert.ToUInt32(14));
                // Three longs at offsets 1, 5 and 9 cover a 13-char opening test. ExpandBuffer(14)
                // and ExpandBuffer(15) cover the opening test and the 14-char closing test plus
                // the terminator char.
                if ((*((char*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) == 60 && (*((char*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 1U) * 2U)))) == 73 && (((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 1U) * 2U)))) - 23081308872638537L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 5U) * 2U)))) - 18859188516290639L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 9U) * 2U)))) - 21955387490631764L)) == 0 && ss.bScan(13U))
                {
                    ss.iBufferPos += 13U;
                    bool b;
                    r.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(ss, out b);
                    if (b)
                    {
                        ss.ExpandBuffer(Convert.ToUInt32(15));
                        if ((((uint)((*((int*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) - 3080252)) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 2U) * 2U)))) - 23081308872638537L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 6U) * 2U)))) - 18859188516290639L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 10U) * 2U)))) - 21955387490631764L)) != 0)
                        {
                            ss.CloseMissing_("INTRODUCTION");
                        }
                        
                        ss.iBufferPos += 14U;
                        if ((*((char*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) == 62)
                        {
                            ss.iBufferPos += 1U;
                        }
                        else
                        {
                            ss.MissingClose_();
                        }
                    }
                }
                
                ss.iStackDepth -= 1U;
                ss.ScanWhites();
                ss.iStackDepth += 1U;
                ss.aScanStack[ss.iStackDepth] = ("ANNOTATIONS");
                ss.ExpandBuffer(Convert.ToUInt32(13));
                // The 12-char opening test ends with an int at offset 9 and a char at offset 11.
                // The closing test moves each of those reads one char to the right.
                if ((*((char*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) == 60 && (*((char*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 1U) * 2U)))) == 65 && (((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 1U) * 2U)))) - 22236858172702785L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 5U) * 2U)))) - 20548034081390676L) | ((uint)((*((int*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 9U) * 2U)))) - 5111887)) | ((uint)((*((char*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 11U) * 2U)))) - 83))) == 0 && ss.bScan(12U))
                {
                    ss.iBufferPos += 12U;
                    bool b;
                    r.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(ss, out b);
                    if (b)
                    {
                        ss.ExpandBuffer(Convert.ToUInt32(14));
                        if ((((uint)((*((int*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) - 3080252)) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 2U) * 2U)))) - 22236858172702785L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 6U) * 2U)))) - 20548034081390676L) | ((uint)((*((int*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 10U) * 2U)))) - 5111887)) | ((uint)((*((char*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 12U) * 2U)))) - 83))) != 0)
                        {
                            ss.CloseMissing_("ANNOTATIONS");
                        }
                        
                        ss.iBufferPos += 13U;
                        if ((*((char*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) == 62)
                        {
                            ss.iBufferPos += 1U;
                        }
                        else
                        {
                            ss.MissingClose_();
                        }
                    }
                }
                
                ss.iStackDepth -= 1U;
                ss.ScanWhites();
                ss.iStackDepth += 1U;
                ss.aScanStack[ss.iStackDepth] = ("VARIATION-POINT");
                ss.ExpandBuffer(Convert.ToUInt32(17));
                // The 16-char opening test uses three longs, an int and a final char. A mismatch
                // in any slice makes the OR non-zero, and parsing moves on to the last child.
                if ((*((char*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) == 60 && (*((char*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 1U) * 2U)))) == 86 && (((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 1U) * 2U)))) - 20548025491456086L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 5U) * 2U)))) - 22236836698259521L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 9U) * 2U)))) - 22236866760474702L) | ((uint)((*((int*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 13U) * 2U)))) - 5111881)) | ((uint)((*((char*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 15U) * 2U)))) - 84))) == 0 && ss.bScan(16U))
                {
                    ss.iBufferPos += 16U;
                    bool b;
                    r.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(ss, out b);
                    if (b)
                    {
                        ss.ExpandBuffer(Convert.ToUInt32(18));
                        if ((((uint)((*((int*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) - 3080252)) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 2U) * 2U)))) - 20548025491456086L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 6U) * 2U)))) - 22236836698259521L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 10U) * 2U)))) - 22236866760474702L) | ((uint)((*((int*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 14U) * 2U)))) - 5111881)) | ((uint)((*((char*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 16U) * 2U)))) - 84))) != 0)
                        {
                            ss.CloseMissing_("VARIATION-POINT");
                        }
                        
                        ss.iBufferPos += 17U;
                        if ((*((char*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) == 62)
                        {
                            ss.iBufferPos += 1U;
                        }
                        else
                        {
                            ss.MissingClose_();
                        }
                    }
                }
                
                ss.iStackDepth -= 1U;
                ss.ScanWhites();
                ss.iStackDepth += 1U;
                ss.aScanStack[ss.iStackDepth] = ("SERVICE-INSTANCE-TO-SIGNAL-MAPPINGS");
                ss.ExpandBuffer(Convert.ToUInt32(37));
                // This longest name is checked with eight longs, an int and a char, 36 chars in
                // all, which is why ExpandBuffer asks for 37 here and 38 before the closing test.
                if ((*((char*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) == 60 && (*((char*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 1U) * 2U)))) == 83 && (((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 1U) * 2U)))) - 24207200188956755L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 5U) * 2U)))) - 12666670309113929L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 9U) * 2U)))) - 23644254531092553L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 13U) * 2U)))) - 19422061160955969L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 17U) * 2U)))) - 12666713259900973L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 21U) * 2U)))) - 21955353130893395L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 25U) * 2U)))) - 21673766485229633L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 29U) * 2U)))) - 20548016902504513L) | ((uint)((*((int*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 33U) * 2U)))) - 4653134)) | ((uint)((*((char*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 35U) * 2U)))) - 83))) == 0 && ss.bScan(36U))
                {
                    ss.iBufferPos += 36U;
                    bool b;
                    r.m_SERVICE_INSTANCE_TO_SIGNAL_MAPPINGS = SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SETSERVICE_INSTANCE_TO_SIGNAL_MAPPINGS.FromXml(ss, out b);
                    if (b)
                    {
                        ss.ExpandBuffer(Convert.ToUInt32(38));
                        // The closing test reads the same ten slices one char further right after
                        // the two leading chars, 37 chars in total, before the terminator char is
                        // checked.
                        if ((((uint)((*((int*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) - 3080252)) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 2U) * 2U)))) - 24207200188956755L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 6U) * 2U)))) - 12666670309113929L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 10U) * 2U)))) - 23644254531092553L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 14U) * 2U)))) - 19422061160955969L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 18U) * 2U)))) - 12666713259900973L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 22U) * 2U)))) - 21955353130893395L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 26U) * 2U)))) - 21673766485229633L) | ((*((long*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 30U) * 2U)))) - 20548016902504513L) | ((uint)((*((int*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 34U) * 2U)))) - 4653134)) | ((uint)((*((char*)((byte*)ss.pBuffer + ((uint)(ss.iBufferPos + 36U) * 2U)))) - 83))) != 0)
                        {
                            ss.CloseMissing_("SERVICE-INSTANCE-TO-SIGNAL-MAPPINGS");
                        }
                        
                        ss.iBufferPos += 37U;
                        if ((*((char*)((byte*)ss.pBuffer + ((uint)ss.iBufferPos * 2U)))) == 62)
                        {
                            ss.iBufferPos += 1U;
                        }
                        else
                        {
                            ss.MissingClose_();
                        }
                    }
                }
                
                // After the last child, the depth is back at this element's level, and trailing
                // whitespace is skipped. The position should then be at this element's closing
                // tag, which the caller consumes.
                ss.iStackDepth -= 1U;
                ss.ScanWhites();
            }
            else
            {
                // With no content to parse, only whitespace after the tag is skipped, and every
                // child field keeps its default null value.
                ss.ScanWhites();
            }
            
            // The returned object holds whatever attributes and children matched. Absent optional
            // parts remain null, and the position rests where the caller continues scanning.
            return r;
        }
    }
}

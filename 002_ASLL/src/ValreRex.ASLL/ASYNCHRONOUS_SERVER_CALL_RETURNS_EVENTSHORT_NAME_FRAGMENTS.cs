/*
 * Serializes and parses three XML element types: two wrappers that each hold a list of one kind of
 * child element, and one reference element with attributes and text content. Each class pairs a
 * public ToXml/FromXml, which first calls ModuleGuard.Check, with an internal WriteXml/ReadXml
 * that does the work on a shared XmlStreamWriter or XmlStreamScanner. Writing emits a start tag,
 * then the children or attributes, then WriteEndTag; ToXml alone appends CR LF. Reading starts
 * just past the element name on the scanner and reports through an out flag whether a body and
 * closing tag follow, so a parent reader knows whether to match a closing tag.
 */
using StringParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;
    
    
    public partial class ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSHORT_NAME_FRAGMENTS
    {
        
        /// <summary>
        /// Items in document order. This stays null when no matching child element was read,
        /// because ReadXml creates the list only on the first match, so callers must handle null as
        /// well as an empty list.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /// <summary>
        /// Exposes the list itself, not a copy; setting it to null makes WriteXml emit only the
        /// start and end tags.
        /// </summary>
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }

        /// <summary>
        /// Public entry point: runs the module guard, writes the element, then adds the CR LF line
        /// break that the internal WriteXml leaves out.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            ModuleGuard.Check();
            this.WriteXml(sbXml, sTag);
            sbXml.WriteChar('\r', '\n');
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room only for the start tag written next. For example, a 20-character tag
            // gives 5 + 20 = 25, covering '<', the tag, '>' and CR LF; no room is reserved here
            // for the children.
            int iBufferLength = 5 + sTag.Length;
            sbXml.EnsureBufferSize(((uint)(iBufferLength)));
            sbXml.WriteChar('<');
            sbXml.WriteChar(sTag);
            sbXml.WriteChar('>', '\r', '\n');
            // A null list writes an empty wrapper. Null items are skipped, so the written child
            // count can be lower than the list's Count.
            if ((m_SHORT_NAME_FRAGMENT != null))
            {
                foreach (SHORT_NAME_FRAGMENT oElem in m_SHORT_NAME_FRAGMENT)
                {
                    if ((oElem != null))
                    {
                        oElem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            // Closes the element with the same tag name that opened it.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string by wrapping it in a scanner given the element name
        /// SHORT-NAME-FRAGMENTS. The using block disposes the scanner, and the end-tag flag is
        /// discarded.
        /// </summary>
        public static ValreRex.ASLL.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            ModuleGuard.Check();
            using (StringParser oSp = new StringParser(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool X;
                return ValreRex.ASLL.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSHORT_NAME_FRAGMENTS.ReadXml(oSp, out X);
            }
        }

        /// <summary>
        /// Expects the scan position to be at '&gt;' or at the rest of an empty tag. bScanEndTag is
        /// true when '&gt;' is found; otherwise it takes whatever ScanEmptyTag returns. When the
        /// flag is true, the body is read here and the caller must still match the wrapper's
        /// closing tag.
        /// </summary>
        internal static unsafe ValreRex.ASLL.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSHORT_NAME_FRAGMENTS oRefObj = new ValreRex.ASLL.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // Looks at one character at the scan position. '>' means a body follows, so it is
            // consumed directly without calling ScanEmptyTag.
            if ((*((ushort*)(s.pcBufferStart + s.iScanPos)) == '>'))
            {
                s.iScanPos++;
            }
            else
            {
                bScanEndTag = s.ScanEmptyTag();
            }

            if (bScanEndTag)
            {
                // Pushes the expected child name onto the scanner's tag stack before the child
                // loop. It is popped again after the loop, so the stack depth matches on the
                // normal exit.
                s.iStackSize++;
                s.aScanStack[s.iStackSize] = "SHORT-NAME-FRAGMENT";
                for (; ; )
                {
                    // whitespaces...
                    s.ScanWhitespaces();
                    // Makes sure enough input remains before the fixed-width pointer reads below
                    // look ahead of the scan position.
                    s.CheckMinRemaining(21);
                    // Recognizes a child start tag. Cheap tests on the first two characters come
                    // first. Then packed constants are subtracted from overlapping long, uint and
                    // ushort reads, and the differences are ORed, so the result is zero only when
                    // every chunk matches. ScanTagLength(20u) must also accept the match. Any
                    // other input ends the loop.
                    if (((((*((ushort*)(s.pcBufferStart + (s.iScanPos + 0)))=='<') 
                                && (*((ushort*)(s.pcBufferStart + (s.iScanPos + 1)))=='S')) 
                                && ((((((*((long*)(s.pcBufferStart + (s.iScanPos + 1)))-23081287397408851L) 
                                    | (*((long*)(s.pcBufferStart + (s.iScanPos + 5)))-18296208496590932L)) 
                                    | (*((long*)(s.pcBufferStart + (s.iScanPos + 9)))-19703441647796301L)) 
                                    | (*((long*)(s.pcBufferStart + (s.iScanPos + 13)))-21673878153658450L)) 
                                    | (long)(*((uint*)(s.pcBufferStart + (s.iScanPos + 17)))-5111877u) 
                                    | (long)(uint)(*((ushort*)(s.pcBufferStart + (s.iScanPos + 19)))-84))==0L)) 
                                && s.ScanTagLength(20u)))
                    {
                        // Steps past the 20 matched characters so the child reader starts where
                        // its attributes begin.
                        s.iScanPos += 20u;
                        // The list is created lazily, so a wrapper with no matching children keeps
                        // the field null rather than an empty list.
                        if ((oRefObj.m_SHORT_NAME_FRAGMENT == null))
                        {
                            oRefObj.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                        }

                        bool bOut;
                        // The child reader consumes the child's attributes and any body. bOut
                        // reports whether the child had a body, in which case its closing tag is
                        // checked here rather than by the child.
                        oRefObj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bOut));
                        if (bOut)
                        {
                            // Guarantees enough characters for the closing-tag compares, which
                            // read further ahead than the start-tag match did.
                            s.CheckMinRemaining(22);
                            // Checks the child's closing tag with the same packed compares,
                            // shifted by an extra leading chunk read at the scan position. A
                            // non-zero result is reported as a wrong end tag for
                            // SHORT-NAME-FRAGMENT.
                            if ((((((((long)(*((uint*)(s.pcBufferStart + s.iScanPos))-3080252u) 
                                    | (*((long*)(s.pcBufferStart + (s.iScanPos + 2)))-23081287397408851L)) 
                                    | (*((long*)(s.pcBufferStart + (s.iScanPos + 6)))-18296208496590932L)) 
                                    | (*((long*)(s.pcBufferStart + (s.iScanPos + 10)))-19703441647796301L)) 
                                    | (*((long*)(s.pcBufferStart + (s.iScanPos + 14)))-21673878153658450L)) 
                                    | (long)(*((uint*)(s.pcBufferStart + (s.iScanPos + 18)))-5111877u) 
                                    | (long)(uint)(*((ushort*)(s.pcBufferStart + (s.iScanPos + 20)))-84))!=0L))
                            {
                                s.IndicateWrongEndTag("SHORT-NAME-FRAGMENT");
                            }

                            // Advances 21 characters, one more than the start-tag match. A '>' is
                            // then taken directly; otherwise ScanForEndElement scans on to the end
                            // of the closing tag.
                            s.iScanPos += 21;
                            if ((*((ushort*)(s.pcBufferStart + s.iScanPos)) == '>'))
                            {
                                s.iScanPos++;
                            }
                            else
                            {
                                s.ScanForEndElement();
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }

                // Drops spare capacity once no more items can be added; a null list is left as is.
                if ((oRefObj.m_SHORT_NAME_FRAGMENT != null))
                {
                    oRefObj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                // Pops the child name pushed before the loop, restoring the scanner's stack depth
                // for the parent.
                s.iStackSize--;
                // finish tag...
                // whitespaces...
                s.ScanWhitespaces();
            }
            else
            {
                // whitespaces...
                s.ScanWhitespaces();
            }

            // Returns the object in every non-throwing case; an empty tag or a body without
            // matching children leaves the list null.
            return oRefObj;
        }
    }
    
    public partial class ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTACTIVATION_REASON_REPRESENTATION_REF : ValreRex.ASLL.ARRefBase
    {
        
        /// <summary>
        /// Required on read: ReadXml throws RequiredAttributeMissing when no DEST attribute
        /// appears.
        /// </summary>
        protected ValreRex.ASLL.EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Text content of the element; it stays null when the element has no body.
        /// </summary>
        protected string m_Value;

        public ValreRex.ASLL.EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM DEST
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

        /// <summary>
        /// Overrides the base writer; sType is the type name the caller expects, and it decides
        /// whether an xsi:type attribute is written.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            ModuleGuard.Check();
            this.WriteXml(sbXml, sTag, sType);
            sbXml.WriteChar('\r', '\n');
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sizes the buffer for the whole start tag in one call. Fixed amounts are added for
            // each attribute whether present or not, plus 8 per character of each non-null S, T,
            // BASE, BLUEPRINT-VALUE and INDEX value. For example, a 32-character tag with only a
            // 10-character S gives 5+32+8+35+5+80+5+8+19+9+74+12 = 292.
            int iBufferLength = 5 + sTag.Length + 8
                        + 35 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 74 + 12;
            sbXml.EnsureBufferSize(((uint)(iBufferLength)));
            sbXml.WriteChar('<');
            sbXml.WriteChar(sTag);
            // Writes xsi:type only when the expected type name differs from this element's own
            // type name.
            if ((sType != "ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENTACTIVATION-REASON-REPRESENTATION-REF"))
            {
                sbXml.WriteChar(" xsi:type=\"ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENTACTIVATION-REASON-REPRESENTATION-REF\"");
            }

            sbXml.WriteChar(" DEST=\"");
            // The enum name is looked up only when the integer value is below 1. For example, 0
            // writes EnumNames.ActivationReasonSubtypes[0]; any other value leaves DEST="" empty.
            if (((int)(m_DEST) < 1))
            {
                sbXml.WriteEnumValue(EnumNames.ActivationReasonSubtypes[((int)(m_DEST))]);
            }

            sbXml.WriteChar('\"');
            // Each optional attribute is written only when non-null, always in the order S, T,
            // BASE, BLUEPRINT-VALUE, INDEX.
            if ((m_S != null))
            {
                sbXml.WriteChar(" S=\"");
                sbXml.WriteString(m_S);
                sbXml.WriteChar('\"');
            }

            if ((m_T != null))
            {
                sbXml.WriteChar(" T=\"");
                sbXml.WriteString(m_T);
                sbXml.WriteChar('\"');
            }

            if ((m_BASE != null))
            {
                sbXml.WriteChar(" BASE=\"");
                sbXml.WriteString(m_BASE);
                sbXml.WriteChar('\"');
            }

            if ((m_BLUEPRINT_VALUE != null))
            {
                sbXml.WriteChar(" BLUEPRINT-VALUE=\"");
                sbXml.WriteString(m_BLUEPRINT_VALUE);
                sbXml.WriteChar('\"');
            }

            if ((m_INDEX != null))
            {
                sbXml.WriteChar(" INDEX=\"");
                sbXml.WriteString(m_INDEX);
                sbXml.WriteChar('\"');
            }

            sbXml.WriteChar('>');
            // The text goes between '>' and the end tag; a null value gives an empty body.
            if ((m_Value != null))
            {
                sbXml.WriteString(m_Value);
            }

            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string with a scanner given the element name
        /// ACTIVATION-REASON-REPRESENTATION-REF, discarding the end-tag flag.
        /// </summary>
        public static ValreRex.ASLL.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(string sXml)
        {
            ModuleGuard.Check();
            using (StringParser oSp = new StringParser(sXml, "ACTIVATION-REASON-REPRESENTATION-REF", false))
            {
                bool X;
                return ValreRex.ASLL.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTACTIVATION_REASON_REPRESENTATION_REF.ReadXml(oSp, out X);
            }
        }

        /// <summary>
        /// Starts at the first attribute. The loop tries each known attribute name in turn until
        /// '&gt;' or '/&gt;' is reached. It then requires DEST and reads the text content when a
        /// body follows.
        /// </summary>
        internal static unsafe ValreRex.ASLL.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTACTIVATION_REASON_REPRESENTATION_REF ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTACTIVATION_REASON_REPRESENTATION_REF oRefObj = new ValreRex.ASLL.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTACTIVATION_REASON_REPRESENTATION_REF();
            // One flag per attribute, so a repeated attribute throws AttributeAlreadyAssigned
            // instead of silently overwriting the first value.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            for (; ; )
            {
                // whitespaces...
                s.ScanWhitespaces();
                // Ensures enough input for the longest attribute-name compare before any of the
                // look-ahead reads below.
                s.CheckMinRemaining(16);
                // Records on the scanner which attribute is being tried; it is reset before each
                // test and cleared after the loop.
                s.l_sAttributeName = "DEST";
                // The single-character test rejects most input cheaply before the packed long and
                // ushort compares, which must both subtract to zero. On a match, five characters
                // are consumed.
                if ((((*((ushort*)(s.pcBufferStart + (s.iScanPos + 1)))=='E') && (((*((long*)(s.pcBufferStart + (s.iScanPos + 0)))-23644254530502724L)|(long)(uint)(*((ushort*)(s.pcBufferStart + (s.iScanPos + 4)))-61))==0L))))
                {
                    s.iScanPos += 5u;
                    if (bDEST)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyAssigned, "DEST", s.iErrorLine);
                    }

                    // The value is mapped through the same name table the writer indexes, and the
                    // result is cast to the enum.
                    oRefObj.m_DEST = ((ValreRex.ASLL.EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM)(s.ScanEnumAttributeValue(EnumNames.ActivationReasonSubtypes)));
                    bDEST = true;
                }
                else
                {
                    s.l_sAttributeName = "S";
                    // One-letter names are matched with a single uint compare that covers two
                    // characters at once, then skipped by 2.
                    if (((*((uint*)(s.pcBufferStart + s.iScanPos))==3997779u)))
                    {
                        s.iScanPos += 2u;
                        if (bS)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyAssigned, "S", s.iErrorLine);
                        }

                        // Reads the quoted attribute value into the field.
                        oRefObj.m_S = s.ScanSingleReferenceValue();
                        bS = true;
                    }
                    else
                    {
                        s.l_sAttributeName = "T";
                        if (((*((uint*)(s.pcBufferStart + s.iScanPos))==3997780u)))
                        {
                            s.iScanPos += 2u;
                            if (bT)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyAssigned, "T", s.iErrorLine);
                            }

                            oRefObj.m_T = s.ScanSingleReferenceValue();
                            bT = true;
                        }
                        else
                        {
                            s.l_sAttributeName = "BASE";
                            if ((((*((ushort*)(s.pcBufferStart + (s.iScanPos + 1)))=='A') 
                                        && (((*((long*)(s.pcBufferStart + (s.iScanPos + 0)))-19422129879580738L)|(long)(uint)(*((ushort*)(s.pcBufferStart + (s.iScanPos + 4)))-61))==0L))))
                            {
                                s.iScanPos += 5u;
                                if (bBASE)
                                {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyAssigned, "BASE", s.iErrorLine);
                                }

                                oRefObj.m_BASE = s.ScanSingleReferenceValue();
                                bBASE = true;
                            }
                            else
                            {
                                s.l_sAttributeName = "BLUEPRINT-VALUE";
                                // The longest name is compared as four overlapping long reads
                                // after the second-character check, then 16 characters are
                                // skipped.
                                if ((((*((ushort*)(s.pcBufferStart + (s.iScanPos + 1)))=='L') 
                                            && (((((*((long*)(s.pcBufferStart + (s.iScanPos + 0)))-19422138470236226L) 
                                                | (*((long*)(s.pcBufferStart + (s.iScanPos + 4)))-21955361721417808L)) 
                                                | (*((long*)(s.pcBufferStart + (s.iScanPos + 8)))-18296242856329300L)) 
                                                | (*((long*)(s.pcBufferStart + (s.iScanPos + 12)))-17170269937664076L))==0L))))
                                {
                                    s.iScanPos += 16u;
                                    if (bBLUEPRINT_VALUE)
                                    {
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyAssigned, "BLUEPRINT-VALUE", s.iErrorLine);
                                    }

                                    oRefObj.m_BLUEPRINT_VALUE = s.ScanSingleReferenceValue();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.l_sAttributeName = "INDEX";
                                    // This test compares a long and a uint, so six characters are
                                    // consumed on a match.
                                    if ((((*((ushort*)(s.pcBufferStart + (s.iScanPos + 1)))=='N') && (((*((long*)(s.pcBufferStart + (s.iScanPos + 0)))-19422065455923273L)|(long)(*((uint*)(s.pcBufferStart + (s.iScanPos + 4)))-3997784u))==0L))))
                                    {
                                        s.iScanPos += 6u;
                                        if (bINDEX)
                                        {
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyAssigned, "INDEX", s.iErrorLine);
                                        }

                                        oRefObj.m_INDEX = s.ScanSingleReferenceValue();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // When no known name matches, '>' or '/>' at the scan
                                        // position ends attribute scanning. Anything else is
                                        // treated as an unknown attribute.
                                        if (((*((ushort*)(s.pcBufferStart + s.iScanPos))=='>') 
                                                    || ((*((ushort*)(s.pcBufferStart + s.iScanPos))=='/') 
                                                        && (*((ushort*)(s.pcBufferStart + (s.iScanPos + 1)))=='>'))))
                                        {
                                            break;
                                        }

                                        // The loop ends only through the break above or an
                                        // exception, so this call must consume the attribute or
                                        // throw for the loop to progress.
                                        s.HandleUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Clears the recorded attribute name now that attribute scanning is over.
            s.l_sAttributeName = null;
            // DEST is the only required attribute; the error names this element type.
            if ((!bDEST))
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.RequiredAttributeMissing, "ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENTACTIVATION-REASON-REPRESENTATION-REF", s.iErrorLine);
            }

            // As in the list readers, '>' means a body follows. Otherwise ScanEndOrBeginEndTag
            // decides, which covers '/>'.
            bScanEndTag = true;
            if ((*((ushort*)(s.pcBufferStart + s.iScanPos)) == '>'))
            {
                s.iScanPos++;
            }
            else
            {
                bScanEndTag = s.ScanEndOrBeginEndTag();
            }

            if (bScanEndTag)
            {
                // The text content is the scanned tag piece joined with the remaining content
                // scanned after it.
                string sKnownTag = s.ScanTagWithoutLength();
                oRefObj.m_Value = string.Concat(sKnownTag, s.ScanTagContentWithoutLength());
                // whitespaces...
                s.ScanWhitespaces();
            }
            else
            {
                // whitespaces...
                s.ScanWhitespaces();
            }

            // Value stays null when the element was empty; the optional attribute fields stay null
            // when absent.
            return oRefObj;
        }
    }
    
    public partial class ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTDISABLED_MODE_IREFS
    {
        
        /// <summary>
        /// Items in document order. This stays null until ReadXml sees a first matching child.
        /// </summary>
        protected System.Collections.Generic.List<ValreRex.ASLL.R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> m_DISABLED_MODE_IREF;

        public System.Collections.Generic.List<ValreRex.ASLL.R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> DISABLED_MODE_IREF
        {
            get
            {
                return this.m_DISABLED_MODE_IREF;
            }
            set
            {
                this.m_DISABLED_MODE_IREF = value;
            }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            ModuleGuard.Check();
            this.WriteXml(sbXml, sTag);
            sbXml.WriteChar('\r', '\n');
        }

        /// <summary>
        /// Same shape as the other list writer: a start tag, each non-null item, then the end tag.
        /// A null list gives an empty wrapper.
        /// </summary>
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // A 19-character tag such as DISABLED-MODE-IREFS asks for 5 + 19 = 24 characters,
            // enough for '<', the tag, '>' and CR LF.
            int iBufferLength = 5 + sTag.Length;
            sbXml.EnsureBufferSize(((uint)(iBufferLength)));
            sbXml.WriteChar('<');
            sbXml.WriteChar(sTag);
            sbXml.WriteChar('>', '\r', '\n');
            if ((m_DISABLED_MODE_IREF != null))
            {
                foreach (ValreRex.ASLL.R_MODE_IN_ATOMIC_SWC_INSTANCE_REF oElem in m_DISABLED_MODE_IREF)
                {
                    if ((oElem != null))
                    {
                        // Each item is written with element name DISABLED-MODE-IREF and type name
                        // R-MODE-IN-ATOMIC-SWC-INSTANCE-REF.
                        oElem.ToXml(sbXml, "DISABLED-MODE-IREF", "R-MODE-IN-ATOMIC-SWC-INSTANCE-REF");
                    }
                }
            }

            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string with a scanner given the element name DISABLED-MODE-IREFS.
        /// </summary>
        public static ValreRex.ASLL.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTDISABLED_MODE_IREFS FromXml(string sXml)
        {
            ModuleGuard.Check();
            using (StringParser oSp = new StringParser(sXml, "DISABLED-MODE-IREFS", false))
            {
                bool X;
                return ValreRex.ASLL.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTDISABLED_MODE_IREFS.ReadXml(oSp, out X);
            }
        }

        /// <summary>
        /// Same protocol as the other list reader: bScanEndTag tells the caller whether a body was
        /// read and a closing tag still has to be matched.
        /// </summary>
        internal static unsafe ValreRex.ASLL.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTDISABLED_MODE_IREFS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTDISABLED_MODE_IREFS oRefObj = new ValreRex.ASLL.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTDISABLED_MODE_IREFS();
            bScanEndTag = true;
            if ((*((ushort*)(s.pcBufferStart + s.iScanPos)) == '>'))
            {
                s.iScanPos++;
            }
            else
            {
                bScanEndTag = s.ScanEmptyTag();
            }

            if (bScanEndTag)
            {
                s.iStackSize++;
                // Pushes the child name for the loop; it is popped once no further child start tag
                // matches.
                s.aScanStack[s.iStackSize] = "DISABLED-MODE-IREF";
                for (; ; )
                {
                    // whitespaces...
                    s.ScanWhitespaces();
                    // Ensures enough input remains before the start-tag compares read ahead of the
                    // scan position.
                    s.CheckMinRemaining(20);
                    // Recognizes a child start tag from two single-character tests plus packed
                    // long and uint compares, ORed so that only a full match gives zero.
                    // ScanTagLength(19u) must also accept the match.
                    if (((((*((ushort*)(s.pcBufferStart + (s.iScanPos + 0)))=='<') 
                                && (*((ushort*)(s.pcBufferStart + (s.iScanPos + 1)))=='D')) 
                                && (((((*((long*)(s.pcBufferStart + (s.iScanPos + 1)))-18296229973262404L) 
                                    | (*((long*)(s.pcBufferStart + (s.iScanPos + 5)))-19140594774048834L)) 
                                    | (*((long*)(s.pcBufferStart + (s.iScanPos + 9)))-19140637723787309L)) 
                                    | (*((long*)(s.pcBufferStart + (s.iScanPos + 13)))-23081261625835589L)) 
                                    | (long)(*((uint*)(s.pcBufferStart + (s.iScanPos + 17)))-4587589u))==0L) 
                                && s.ScanTagLength(19u)))
                    {
                        // Skips the 19 matched characters so the child reader starts at the
                        // child's attributes.
                        s.iScanPos += 19u;
                        if ((oRefObj.m_DISABLED_MODE_IREF == null))
                        {
                            oRefObj.m_DISABLED_MODE_IREF = new System.Collections.Generic.List<ValreRex.ASLL.R_MODE_IN_ATOMIC_SWC_INSTANCE_REF>();
                        }

                        bool bOut;
                        // bOut is set by the child reader; only when it is true does a closing
                        // child tag follow here.
                        oRefObj.m_DISABLED_MODE_IREF.Add(ValreRex.ASLL.R_MODE_IN_ATOMIC_SWC_INSTANCE_REF.ReadXml(s, out bOut));
                        if (bOut)
                        {
                            // The closing-tag check reads one chunk further than the start-tag
                            // check, so more remaining input is required.
                            s.CheckMinRemaining(21);
                            // Compares the closing tag with the same packed values, preceded by an
                            // extra leading chunk. A mismatch is reported as a wrong end tag for
                            // DISABLED-MODE-IREF.
                            if (((((((long)(*((uint*)(s.pcBufferStart + s.iScanPos))-3080252u) 
                                    | (*((long*)(s.pcBufferStart + (s.iScanPos + 2)))-18296229973262404L)) 
                                    | (*((long*)(s.pcBufferStart + (s.iScanPos + 6)))-19140594774048834L)) 
                                    | (*((long*)(s.pcBufferStart + (s.iScanPos + 10)))-19140637723787309L)) 
                                    | (*((long*)(s.pcBufferStart + (s.iScanPos + 14)))-23081261625835589L)) 
                                    | (long)(*((uint*)(s.pcBufferStart + (s.iScanPos + 18)))-4587589u))!=0L)
                            {
                                s.IndicateWrongEndTag("DISABLED-MODE-IREF");
                            }

                            // Advances 20 characters, one more than the start-tag match, then
                            // either consumes '>' or lets ScanForEndElement find the end of the
                            // tag.
                            s.iScanPos += 20;
                            if ((*((ushort*)(s.pcBufferStart + s.iScanPos)) == '>'))
                            {
                                s.iScanPos++;
                            }
                            else
                            {
                                s.ScanForEndElement();
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }

                if ((oRefObj.m_DISABLED_MODE_IREF != null))
                {
                    // Trims unused capacity once reading is finished; a null list is left
                    // untouched.
                    oRefObj.m_DISABLED_MODE_IREF.TrimExcess();
                }

                // Restores the stack depth after the child loop exits.
                s.iStackSize--;
                // finish tag...
                // whitespaces...
                s.ScanWhitespaces();
            }
            else
            {
                // whitespaces...
                s.ScanWhitespaces();
            }

            // The returned object keeps a null list for an empty tag or a body with no matching
            // children.
            return oRefObj;
        }
    }
}

/*
 * Converts a P-PORT-PROTOTYPE element between object form and XML text. ToXml writes a start tag
 * with the S, T and UUID attributes, then each non-null child in a fixed order, then the end tag.
 * FromXml wraps the string in an XmlStreamScanner and hands off to P_PORT_PROTOTYPEFromXmlPriv.
 * That method reads the attributes in any order, then tries each child slot once, in the same
 * order ToXml writes them, and delegates each matched child to that type's own FromXmlPriv. The
 * scanner's CurPos, iLevel and strStack are state shared by this method and every child reader, so
 * each reader continues exactly where the previous one stopped.
 */
using XmlScanParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_P_PORT_PROTOTYPE;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class P_PORT_PROTOTYPE : ARIdentifiable
    {
        /// <summary>
        /// Each field holds one optional child element. The reader leaves a field null when its
        /// element is absent, and ToXml skips null fields, so null means "not present" in both
        /// directions. m_PORT_PROTOTYPE_PROPS is declared as R_PORT_PROTOTYPE_PROPS, and both the
        /// reader and the writer use that type.
        /// </summary>
        protected P_PORT_PROTOTYPESHORT_NAME_FRAGMENTS            m_SHORT_NAME_FRAGMENTS;
        protected P_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS       m_CLIENT_SERVER_ANNOTATIONS;
        protected DELEGATED_PORT_ANNOTATION                       m_DELEGATED_PORT_ANNOTATION;
        protected P_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS  m_IO_HW_ABSTRACTION_SERVER_ANNOTATIONS;
        protected P_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS           m_MODE_PORT_ANNOTATIONS;
        protected P_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS        m_NV_DATA_PORT_ANNOTATIONS;
        protected P_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS      m_PARAMETER_PORT_ANNOTATIONS;
        protected R_PORT_PROTOTYPE_PROPS                          m_PORT_PROTOTYPE_PROPS;
        protected P_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS     m_SENDER_RECEIVER_ANNOTATIONS;
        protected P_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS        m_TRIGGER_PORT_ANNOTATIONS;
        protected VARIATION_POINT                                 m_VARIATION_POINT;
        protected P_PORT_PROTOTYPEPROVIDED_COM_SPECS              m_PROVIDED_COM_SPECS;
        protected P_PORT_PROTOTYPEPROVIDED_INTERFACE_TREF         m_PROVIDED_INTERFACE_TREF;

        /// <summary>
        /// These accessors pass values straight through to the fields with no checks. Setting a
        /// property to null drops that element from the next ToXml output.
        /// </summary>
        public P_PORT_PROTOTYPESHORT_NAME_FRAGMENTS             SHORT_NAME_FRAGMENTS            { get { return m_SHORT_NAME_FRAGMENTS;            } set { m_SHORT_NAME_FRAGMENTS = value;            } }
        public P_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS        CLIENT_SERVER_ANNOTATIONS       { get { return m_CLIENT_SERVER_ANNOTATIONS;       } set { m_CLIENT_SERVER_ANNOTATIONS = value;       } }
        public DELEGATED_PORT_ANNOTATION                        DELEGATED_PORT_ANNOTATION       { get { return m_DELEGATED_PORT_ANNOTATION;       } set { m_DELEGATED_PORT_ANNOTATION = value;       } }
        public P_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS   IO_HW_ABSTRACTION_SERVER_ANNOTATIONS  { get { return m_IO_HW_ABSTRACTION_SERVER_ANNOTATIONS;  } set { m_IO_HW_ABSTRACTION_SERVER_ANNOTATIONS = value;  } }
        public P_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS            MODE_PORT_ANNOTATIONS           { get { return m_MODE_PORT_ANNOTATIONS;           } set { m_MODE_PORT_ANNOTATIONS = value;           } }
        public P_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS         NV_DATA_PORT_ANNOTATIONS        { get { return m_NV_DATA_PORT_ANNOTATIONS;        } set { m_NV_DATA_PORT_ANNOTATIONS = value;        } }
        public P_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS       PARAMETER_PORT_ANNOTATIONS      { get { return m_PARAMETER_PORT_ANNOTATIONS;      } set { m_PARAMETER_PORT_ANNOTATIONS = value;      } }
        public R_PORT_PROTOTYPE_PROPS                           PORT_PROTOTYPE_PROPS            { get { return m_PORT_PROTOTYPE_PROPS;            } set { m_PORT_PROTOTYPE_PROPS = value;            } }
        public P_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS      SENDER_RECEIVER_ANNOTATIONS     { get { return m_SENDER_RECEIVER_ANNOTATIONS;     } set { m_SENDER_RECEIVER_ANNOTATIONS = value;     } }
        public P_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS         TRIGGER_PORT_ANNOTATIONS        { get { return m_TRIGGER_PORT_ANNOTATIONS;        } set { m_TRIGGER_PORT_ANNOTATIONS = value;        } }
        public VARIATION_POINT                                  VARIATION_POINT                 { get { return m_VARIATION_POINT;                 } set { m_VARIATION_POINT = value;                 } }
        public P_PORT_PROTOTYPEPROVIDED_COM_SPECS               PROVIDED_COM_SPECS              { get { return m_PROVIDED_COM_SPECS;              } set { m_PROVIDED_COM_SPECS = value;              } }
        public P_PORT_PROTOTYPEPROVIDED_INTERFACE_TREF          PROVIDED_INTERFACE_TREF         { get { return m_PROVIDED_INTERFACE_TREF;         } set { m_PROVIDED_INTERFACE_TREF = value;         } }

        /// <summary>
        /// Public write entry point. It calls XmlMemoryAllocation.Monitor, writes the whole element
        /// through ToXmlPriv, then appends a carriage return and line feed after the end tag.
        /// ToXmlPriv itself adds neither the Monitor call nor that trailing line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlMemoryAllocation.Monitor();
            ToXmlPriv(sbXml, sTag, sType);
            sbXml.Append((char)13, (char)10);
        }

        /// <summary>
        /// Writes the start tag with its attributes, then the children, then the end tag. sTag must
        /// not be null, because its Length is read first. For the output to be readable by
        /// P_PORT_PROTOTYPEFromXmlPriv, m_SHORT_NAME must be set, since the reader throws when
        /// SHORT-NAME is missing. The children must also keep this order, because the reader checks
        /// each slot once in the same sequence.
        /// </summary>
        internal void ToXmlPriv(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to Allocate: 51 fixed units, plus the tag length, plus 8 per
            // character of S, T and UUID. Example: sTag "P-PORT-PROTOTYPE" (16 characters), S and
            // T null, and a 3-character UUID give 51 + 16 + 24 = 91. Only the tag and attribute
            // text are counted; child content is not included in this figure.
            int iLength = 5 + sTag.Length + 5 + ((m_S != null)?m_S.Length * 8:0) + 5 + ((m_T != null)?m_T.Length * 8:0) +
                          8 + ((m_UUID != null)?m_UUID.Length * 8:0) + 16 + 12;

            // Allocate is called before anything is appended for this element; the int estimate is
            // cast to uint for it.
            sbXml.Allocate((uint)iLength);
            sbXml.Append('<'); sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type name differs from
            // P-PORT-PROTOTYPE. A null sType also differs from that string, so it adds the
            // attribute too.
            if(sType != "P-PORT-PROTOTYPE")
                sbXml.Append(" xsi:type=\"P-PORT-PROTOTYPE\"");
            // Each attribute is written only when its field is non-null, in the fixed order S, T,
            // UUID. The value goes through AppendCheckParse rather than Append, while the
            // surrounding name and quotes are appended directly.
            if(m_S != null)      { sbXml.Append(" S=\"");    sbXml.AppendCheckParse(m_S);    sbXml.Append('"');}
            if(m_T != null)      { sbXml.Append(" T=\"");    sbXml.AppendCheckParse(m_T);    sbXml.Append('"');}
            if(m_UUID != null)   { sbXml.Append(" UUID=\""); sbXml.AppendCheckParse(m_UUID); sbXml.Append('"');}
            // The start tag is closed and followed by a line break before any child, so the first
            // child starts on a new line.
            sbXml.Append('>',(char)13,(char)10);
            // SHORT-NAME through ANNOTATIONS are the identifier and documentation children. Some
            // calls pass an explicit type name; others, such as ANNOTATIONS, use the two-argument
            // overload with only the tag.
            if (m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER"); }
            if (m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS"); }
            if (m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME"); }
            if (m_DESC != null) { m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
            if (m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING"); }
            if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA"); }
            if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK"); }
            if (m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS"); }
            // The port-specific children follow in the order the reader checks them. A null child
            // is left out entirely rather than written as an empty element.
            if (m_CLIENT_SERVER_ANNOTATIONS != null) { m_CLIENT_SERVER_ANNOTATIONS.ToXml(sbXml,"CLIENT-SERVER-ANNOTATIONS"); }
            if (m_DELEGATED_PORT_ANNOTATION != null) { m_DELEGATED_PORT_ANNOTATION.ToXml(sbXml,"DELEGATED-PORT-ANNOTATION","DELEGATED-PORT-ANNOTATION"); }
            if (m_IO_HW_ABSTRACTION_SERVER_ANNOTATIONS != null) { m_IO_HW_ABSTRACTION_SERVER_ANNOTATIONS.ToXml(sbXml,"IO-HW-ABSTRACTION-SERVER-ANNOTATIONS"); }
            if (m_MODE_PORT_ANNOTATIONS != null) { m_MODE_PORT_ANNOTATIONS.ToXml(sbXml,"MODE-PORT-ANNOTATIONS"); }
            if (m_NV_DATA_PORT_ANNOTATIONS != null) { m_NV_DATA_PORT_ANNOTATIONS.ToXml(sbXml,"NV-DATA-PORT-ANNOTATIONS"); }
            if (m_PARAMETER_PORT_ANNOTATIONS != null) { m_PARAMETER_PORT_ANNOTATIONS.ToXml(sbXml,"PARAMETER-PORT-ANNOTATIONS"); }
            // PORT-PROTOTYPE-PROPS is written with the type name R-PORT-PROTOTYPE-PROPS, matching
            // the field's declared type and the reader used for it.
            if (m_PORT_PROTOTYPE_PROPS != null) { m_PORT_PROTOTYPE_PROPS.ToXml(sbXml,"PORT-PROTOTYPE-PROPS","R-PORT-PROTOTYPE-PROPS"); }
            if (m_SENDER_RECEIVER_ANNOTATIONS != null) { m_SENDER_RECEIVER_ANNOTATIONS.ToXml(sbXml,"SENDER-RECEIVER-ANNOTATIONS"); }
            if (m_TRIGGER_PORT_ANNOTATIONS != null) { m_TRIGGER_PORT_ANNOTATIONS.ToXml(sbXml,"TRIGGER-PORT-ANNOTATIONS"); }
            if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT"); }
            if (m_PROVIDED_COM_SPECS != null) { m_PROVIDED_COM_SPECS.ToXml(sbXml,"PROVIDED-COM-SPECS"); }
            if (m_PROVIDED_INTERFACE_TREF != null) { m_PROVIDED_INTERFACE_TREF.ToXml(sbXml,"PROVIDED-INTERFACE-TREF","P-PORT-PROTOTYPEPROVIDED-INTERFACE-TREF"); }
            // The element is closed with sTag, the same name used for the start tag, so the
            // caller's tag choice controls both ends.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete P-PORT-PROTOTYPE document from a string. The using block disposes the
        /// scanner even when parsing throws, for example on a duplicate attribute or a missing
        /// SHORT-NAME. The end-tag flag returned by the private reader is discarded here.
        /// </summary>
        public static P_PORT_PROTOTYPE FromXml(string sXml)
        {
            XmlMemoryAllocation.Monitor();
            using (XmlScanParser sParser = new XmlScanParser(sXml, "P-PORT-PROTOTYPE", false))
                return P_PORT_PROTOTYPEFromXmlPriv(sParser, out bool bScanEndTag);
        }

        /// <summary>
        /// Reads one P-PORT-PROTOTYPE element at the scanner cursor, which is expected just past
        /// the element name, since that is where this method leaves the cursor before calling each
        /// child reader. It sets bScanEndTag to tell the caller whether a closing tag still has to
        /// be matched; this method applies the same contract to every child reader below. The
        /// method is unsafe because it reads the document through raw pointer casts at s.ppXmlDoc +
        /// s.CurPos.
        /// </summary>
        internal static unsafe P_PORT_PROTOTYPE P_PORT_PROTOTYPEFromXmlPriv(XmlScanParser s, out bool bScanEndTag)
        {
            P_PORT_PROTOTYPE l_P_PORT_PROTOTYPE = new P_PORT_PROTOTYPE();
            // Per-attribute flags let the attributes arrive in any order while still rejecting
            // repeats. For example, S="a" followed by S="b" throws ATTRIBUTE_ALREADY_EXIST on the
            // second S.
            bool S_Found = false, T_Found = false, UUID_Found = false;

            // One pass per matched attribute or skipped position, until one of the two end
            // patterns tested further down is found.
            while(true)
            {
                // Each pass resets scan state with SetScan and calls Allocate(5) before peeking; 5
                // equals the skip used for the longest candidate, UUID.
                s.SetScan();
                s.Allocate(5);
                // strAttribute records the candidate name before each comparison and is cleared to
                // null once the loop ends.
                s.strAttribute = "S";
                // The S test compares the text at the cursor in one pointer read. On a match the
                // cursor skips 2 (the one-letter name plus one following character), and
                // GetAttributeValue reads the value from there.
                if(*(uint*)(s.ppXmlDoc + s.CurPos) == 3997779)
                {   s.CurPos += 2;
                    if(S_Found)
                        throw new XmlScanException(Error.ATTRIBUTE_ALREADY_EXIST,"S",s.sXml);
                    // The duplicate check comes after the cursor has already moved, so the
                    // exception is raised with the scanner positioned inside the repeated
                    // attribute.
                    l_P_PORT_PROTOTYPE.m_S = s.GetAttributeValue();
                    S_Found = true;
                }
                else
                {   s.strAttribute = "T";
                    // T is handled exactly like S, with its own flag, its own one-letter
                    // comparison and the same 2-character skip.
                    if(*(uint*)(s.ppXmlDoc + s.CurPos) == 3997780)
                    {   s.CurPos += 2;
                        if(T_Found)
                            throw new XmlScanException(Error.ATTRIBUTE_ALREADY_EXIST,"T",s.sXml);
                        l_P_PORT_PROTOTYPE.m_T = s.GetAttributeValue();
                        T_Found = true;
                    }
                    else
                    {   s.strAttribute = "UUID";
                        // UUID needs three reads because its name is longer. On a match the cursor
                        // skips 5: the four-letter name plus one character.
                        if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 85 && *(long*)(s.ppXmlDoc + s.CurPos) == 19140611954507861L && *(ushort*)(s.ppXmlDoc + s.CurPos + 4) == 61)
                        {   s.CurPos += 5;
                            if(UUID_Found)
                                throw new XmlScanException(Error.ATTRIBUTE_ALREADY_EXIST,"UUID",s.sXml);
                            l_P_PORT_PROTOTYPE.m_UUID = s.GetAttributeValue();
                            UUID_Found = true;
                        }
                        else
                        {   if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 62 || *(ushort*)(s.ppXmlDoc + s.CurPos) == 47 && *(ushort*)(s.ppXmlDoc + s.CurPos + 1) == 62)
                                break;
                            s.Forward();
                        }
                    }
                }
            }

            s.strAttribute = null;
            // bScanEndTag defaults to true. The one-character ending consumes a single character
            // and leads straight into child parsing. The two-character ending is passed to
            // ParseAttributeForwardIf, whose result decides whether children and a closing tag
            // follow.
            bScanEndTag = true;
            if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 62) 
            {   s.CurPos++;
            }
            else
                bScanEndTag = s.ParseAttributeForwardIf();
            // Children are parsed only when an end tag is expected. Otherwise the element ends at
            // its start tag, every field keeps its default, and the scanner is reset with SetScan
            // instead.
            if(bScanEndTag)
            {
                // Every child slot repeats the same steps. SetScanElement runs at the parent
                // level, the expected name goes into strStack at iLevel + 1, and Allocate is
                // called with one more than the start-tag skip. Then comes the comparison, the
                // delegation to the child's FromXmlPriv and the pop. Pushes and pops must stay
                // paired, or every later slot records its name at the wrong depth.
                s.SetScanElement();
                s.iLevel++;
                s.strStack[s.iLevel] = "SHORT-NAME";
                s.Allocate(12);
                // SHORT-NAME is the only slot whose absence throws ELEMENT_FORMAT; every other
                // slot is optional. The name has 10 characters, so a match skips 11 (one leading
                // character plus the name). TestScan(11) is checked at that position only after
                // the name comparisons pass, which matters because SHORT-NAME-FRAGMENTS begins
                // with the same text.
                if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 60 && *(ushort*)(s.ppXmlDoc + s.CurPos + 1) == 83 && *(long*)(s.ppXmlDoc + s.CurPos + 1) == 23081287397408851L && *(long*)(s.ppXmlDoc + s.CurPos + 5) == 18296208496590932L && *(uint*)(s.ppXmlDoc + s.CurPos + 9) == 4522061 && s.TestScan(11))
                {   s.CurPos += 11;
                    // The child reader continues from the shared cursor and reports through
                    // bEndTag whether its own closing tag remains to be matched here.
                    l_P_PORT_PROTOTYPE.m_SHORT_NAME = IDENTIFIER.IDENTIFIERFromXmlPriv(s, out bool bEndTag);
                    // When bEndTag is false the child consumed its element completely, so no
                    // closing tag is checked for it.
                    if(bEndTag)
                    {   s.Allocate(13);
                        // The closing tag is compared at the cursor the child left behind; a
                        // mismatch calls ScanEndTag with the expected name. The skip is then 12:
                        // two leading characters plus the 10-character name.
                        if(*(uint*)(s.ppXmlDoc + s.CurPos) != 3080252 || *(long*)(s.ppXmlDoc + s.CurPos + 2) != 23081287397408851L || *(long*)(s.ppXmlDoc + s.CurPos + 6) != 18296208496590932L || *(uint*)(s.ppXmlDoc + s.CurPos + 10) != 4522061)
                            s.ScanEndTag("SHORT-NAME");
                        s.CurPos += 12;
                        // After the closing name, either one character is consumed or
                        // ScanUtilEndTagOrNewElement moves the cursor on, leaving it ready for the
                        // next slot.
                        if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 62)
                            s.CurPos++;
                        else
                            s.ScanUtilEndTagOrNewElement();
                    }
                }
                else
                {   throw new XmlScanException(Error.ELEMENT_FORMAT,"SHORT-NAME",s.sXml);
                }
                // Pop SHORT-NAME and reset scanning at the parent level before the next slot. This
                // pop, reset and push sequence repeats between every pair of slots.
                s.iLevel--;
                s.SetScanElement();
                s.iLevel++;
                // SHORT-NAME-FRAGMENTS is optional: when the comparison fails nothing is consumed
                // and the field stays null. Its 20-character name gives skips of 21 for the start
                // tag and 22 for the closing tag.
                s.strStack[s.iLevel] = "SHORT-NAME-FRAGMENTS";
                s.Allocate(22);
                if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 60 && *(ushort*)(s.ppXmlDoc + s.CurPos + 1) == 83 && *(long*)(s.ppXmlDoc + s.CurPos + 1) == 23081287397408851L && *(long*)(s.ppXmlDoc + s.CurPos + 5) == 18296208496590932L && *(long*)(s.ppXmlDoc + s.CurPos + 9) == 19703441647796301L && *(long*)(s.ppXmlDoc + s.CurPos + 13) == 21673878153658450L && *(long*)(s.ppXmlDoc + s.CurPos + 17) == 23362783849349189L && s.TestScan(21))
                {   s.CurPos += 21;
                    // Reading order matches ToXml order and each slot is tried once. A document
                    // that places this element after LONG-NAME therefore leaves the field null,
                    // because this slot has already been passed by the time that element is
                    // reached.
                    l_P_PORT_PROTOTYPE.m_SHORT_NAME_FRAGMENTS = P_PORT_PROTOTYPESHORT_NAME_FRAGMENTS.P_PORT_PROTOTYPESHORT_NAME_FRAGMENTSFromXmlPriv(s, out bool bEndTag);
                    if(bEndTag)
                    {   s.Allocate(23);
                        if(*(uint*)(s.ppXmlDoc + s.CurPos) != 3080252 || *(long*)(s.ppXmlDoc + s.CurPos + 2) != 23081287397408851L || *(long*)(s.ppXmlDoc + s.CurPos + 6) != 18296208496590932L || *(long*)(s.ppXmlDoc + s.CurPos + 10) != 19703441647796301L || *(long*)(s.ppXmlDoc + s.CurPos + 14) != 21673878153658450L || *(long*)(s.ppXmlDoc + s.CurPos + 18) != 23362783849349189L)
                            s.ScanEndTag("SHORT-NAME-FRAGMENTS");
                        s.CurPos += 22;
                        if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 62)
                            s.CurPos++;
                        else
                            s.ScanUtilEndTagOrNewElement();
                    }
                }
                s.iLevel--;
                s.SetScanElement();
                s.iLevel++;
                // LONG-NAME has 9 characters: skips of 10 and 11, with Allocate(11) and
                // Allocate(12). It is read as MULTILANGUAGE_LONG_NAME.
                s.strStack[s.iLevel] = "LONG-NAME";
                s.Allocate(11);
                if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 60 && *(ushort*)(s.ppXmlDoc + s.CurPos + 1) == 76 && *(long*)(s.ppXmlDoc + s.CurPos + 1) == 19985058359083084L && *(long*)(s.ppXmlDoc + s.CurPos + 5) == 21673852384706605L && *(ushort*)(s.ppXmlDoc + s.CurPos + 9) == 69 && s.TestScan(10))
                {   s.CurPos += 10;
                    l_P_PORT_PROTOTYPE.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.MULTILANGUAGE_LONG_NAMEFromXmlPriv(s, out bool bEndTag);
                    if(bEndTag)
                    {   s.Allocate(12);
                        if(*(uint*)(s.ppXmlDoc + s.CurPos) != 3080252 || *(long*)(s.ppXmlDoc + s.CurPos + 2) != 19985058359083084L || *(long*)(s.ppXmlDoc + s.CurPos + 6) != 21673852384706605L || *(ushort*)(s.ppXmlDoc + s.CurPos + 10) != 69)
                            s.ScanEndTag("LONG-NAME");
                        s.CurPos += 11;
                        if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 62)
                            s.CurPos++;
                        else
                            s.ScanUtilEndTagOrNewElement();
                    }
                }
                s.iLevel--;
                s.SetScanElement();
                s.iLevel++;
                // DESC is the shortest name here, at 4 characters, so one long read after the
                // leading test covers it. The skips are 5 and 6, and it is read as
                // MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.
                s.strStack[s.iLevel] = "DESC";
                s.Allocate(6);
                if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 60 && *(ushort*)(s.ppXmlDoc + s.CurPos + 1) == 68 && *(long*)(s.ppXmlDoc + s.CurPos + 1) == 18859179926421572L && s.TestScan(5))
                {   s.CurPos += 5;
                    l_P_PORT_PROTOTYPE.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.MULTI_LANGUAGE_OVERVIEW_PARAGRAPHFromXmlPriv(s, out bool bEndTag);
                    if(bEndTag)
                    {   s.Allocate(7);
                        // The DESC closing check needs only a uint and one long read; any mismatch
                        // calls ScanEndTag before the 6-character skip.
                        if(*(uint*)(s.ppXmlDoc + s.CurPos) != 3080252 || *(long*)(s.ppXmlDoc + s.CurPos + 2) != 18859179926421572L)
                            s.ScanEndTag("DESC");
                        s.CurPos += 6;
                        if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 62)
                            s.CurPos++;
                        else
                            s.ScanUtilEndTagOrNewElement();
                    }
                }
                s.iLevel--;
                s.SetScanElement();
                s.iLevel++;
                // CATEGORY has 8 characters: skips of 9 and 10. It is read as CATEGORY_STRING.
                s.strStack[s.iLevel] = "CATEGORY";
                s.Allocate(10);
                if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 60 && *(ushort*)(s.ppXmlDoc + s.CurPos + 1) == 67 && *(long*)(s.ppXmlDoc + s.CurPos + 1) == 19422134174548035L && *(long*)(s.ppXmlDoc + s.CurPos + 5) == 25051625119744071L && s.TestScan(9))
                {   s.CurPos += 9;
                    l_P_PORT_PROTOTYPE.m_CATEGORY = CATEGORY_STRING.CATEGORY_STRINGFromXmlPriv(s, out bool bEndTag);
                    if(bEndTag)
                    {   s.Allocate(11);
                        if(*(uint*)(s.ppXmlDoc + s.CurPos) != 3080252 || *(long*)(s.ppXmlDoc + s.CurPos + 2) != 19422134174548035L || *(long*)(s.ppXmlDoc + s.CurPos + 6) != 25051625119744071L)
                            s.ScanEndTag("CATEGORY");
                        s.CurPos += 10;
                        if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 62)
                            s.CurPos++;
                        else
                            s.ScanUtilEndTagOrNewElement();
                    }
                }
                s.iLevel--;
                s.SetScanElement();
                s.iLevel++;
                // ADMIN-DATA is 10 characters, the same length as SHORT-NAME. It therefore uses
                // the same Allocate sizes (12 and 13) and skips (11 and 12), but with different
                // comparison values and no error when the element is absent.
                s.strStack[s.iLevel] = "ADMIN-DATA";
                s.Allocate(12);
                if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 60 && *(ushort*)(s.ppXmlDoc + s.CurPos + 1) == 65 && *(long*)(s.ppXmlDoc + s.CurPos + 1) == 20548004016816193L && *(long*)(s.ppXmlDoc + s.CurPos + 5) == 18296165546917966L && *(uint*)(s.ppXmlDoc + s.CurPos + 9) == 4259924 && s.TestScan(11))
                {   s.CurPos += 11;
                    l_P_PORT_PROTOTYPE.m_ADMIN_DATA = ADMIN_DATA.ADMIN_DATAFromXmlPriv(s, out bool bEndTag);
                    if(bEndTag)
                    {   s.Allocate(13);
                        if(*(uint*)(s.ppXmlDoc + s.CurPos) != 3080252 || *(long*)(s.ppXmlDoc + s.CurPos + 2) != 20548004016816193L || *(long*)(s.ppXmlDoc + s.CurPos + 6) != 18296165546917966L || *(uint*)(s.ppXmlDoc + s.CurPos + 10) != 4259924)
                            s.ScanEndTag("ADMIN-DATA");
                        s.CurPos += 12;
                        if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 62)
                            s.CurPos++;
                        else
                            s.ScanUtilEndTagOrNewElement();
                    }
                }
                s.iLevel--;
                s.SetScanElement();
                s.iLevel++;
                // INTRODUCTION has 12 characters: skips of 13 and 14. It is read as
                // DOCUMENTATION_BLOCK.
                s.strStack[s.iLevel] = "INTRODUCTION";
                s.Allocate(14);
                if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 60 && *(ushort*)(s.ppXmlDoc + s.CurPos + 1) == 73 && *(long*)(s.ppXmlDoc + s.CurPos + 1) == 23081308872638537L && *(long*)(s.ppXmlDoc + s.CurPos + 5) == 18859188516290639L && *(long*)(s.ppXmlDoc + s.CurPos + 9) == 21955387490631764L && s.TestScan(13))
                {   s.CurPos += 13;
                    l_P_PORT_PROTOTYPE.m_INTRODUCTION = DOCUMENTATION_BLOCK.DOCUMENTATION_BLOCKFromXmlPriv(s, out bool bEndTag);
                    if(bEndTag)
                    {   s.Allocate(15);
                        if(*(uint*)(s.ppXmlDoc + s.CurPos) != 3080252 || *(long*)(s.ppXmlDoc + s.CurPos + 2) != 23081308872638537L || *(long*)(s.ppXmlDoc + s.CurPos + 6) != 18859188516290639L || *(long*)(s.ppXmlDoc + s.CurPos + 10) != 21955387490631764L)
                            s.ScanEndTag("INTRODUCTION");
                        s.CurPos += 14;
                        if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 62)
                            s.CurPos++;
                        else
                            s.ScanUtilEndTagOrNewElement();
                    }
                }
                s.iLevel--;
                s.SetScanElement();
                s.iLevel++;
                // ANNOTATIONS has 11 characters: skips of 12 and 13. It closes the identifier and
                // documentation group that ToXml also writes first.
                s.strStack[s.iLevel] = "ANNOTATIONS";
                s.Allocate(13);
                if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 60 && *(ushort*)(s.ppXmlDoc + s.CurPos + 1) == 65 && *(long*)(s.ppXmlDoc + s.CurPos + 1) == 22236858172702785L && *(long*)(s.ppXmlDoc + s.CurPos + 5) == 20548034081390676L && *(uint*)(s.ppXmlDoc + s.CurPos + 9) == 5111887 && *(ushort*)(s.ppXmlDoc + s.CurPos + 11) == 83 && s.TestScan(12))
                {   s.CurPos += 12;
                    l_P_PORT_PROTOTYPE.m_ANNOTATIONS = ANNOTATIONS.ANNOTATIONSFromXmlPriv(s, out bool bEndTag);
                    if(bEndTag)
                    {   s.Allocate(14);
                        if(*(uint*)(s.ppXmlDoc + s.CurPos) != 3080252 || *(long*)(s.ppXmlDoc + s.CurPos + 2) != 22236858172702785L || *(long*)(s.ppXmlDoc + s.CurPos + 6) != 20548034081390676L || *(uint*)(s.ppXmlDoc + s.CurPos + 10) != 5111887 || *(ushort*)(s.ppXmlDoc + s.CurPos + 12) != 83)
                            s.ScanEndTag("ANNOTATIONS");
                        s.CurPos += 13;
                        if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 62)
                            s.CurPos++;
                        else
                            s.ScanUtilEndTagOrNewElement();
                    }
                }
                s.iLevel--;
                s.SetScanElement();
                s.iLevel++;
                // CLIENT-SERVER-ANNOTATIONS has 25 characters: skips of 26 and 27. This is the
                // first port-specific slot, and from here down each slot pairs with one
                // port-specific write in ToXmlPriv.
                s.strStack[s.iLevel] = "CLIENT-SERVER-ANNOTATIONS";
                s.Allocate(27);
                if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 60 && *(ushort*)(s.ppXmlDoc + s.CurPos + 1) == 67 && *(long*)(s.ppXmlDoc + s.CurPos + 1) == 19422086930628675L && *(long*)(s.ppXmlDoc + s.CurPos + 5) == 23362616346017870L && *(long*)(s.ppXmlDoc + s.CurPos + 9) == 19422142765596741L && *(long*)(s.ppXmlDoc + s.CurPos + 13) == 21955327359254610L && *(long*)(s.ppXmlDoc + s.CurPos + 17) == 18296234268622926L && *(long*)(s.ppXmlDoc + s.CurPos + 21) == 21955387490631764L && *(ushort*)(s.ppXmlDoc + s.CurPos + 25) == 83 && s.TestScan(26))
                {   s.CurPos += 26;
                    l_P_PORT_PROTOTYPE.m_CLIENT_SERVER_ANNOTATIONS = P_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS.P_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONSFromXmlPriv(s, out bool bEndTag);
                    if(bEndTag)
                    {   s.Allocate(28);
                        if(*(uint*)(s.ppXmlDoc + s.CurPos) != 3080252 || *(long*)(s.ppXmlDoc + s.CurPos + 2) != 19422086930628675L || *(long*)(s.ppXmlDoc + s.CurPos + 6) != 23362616346017870L || *(long*)(s.ppXmlDoc + s.CurPos + 10) != 19422142765596741L || *(long*)(s.ppXmlDoc + s.CurPos + 14) != 21955327359254610L || *(long*)(s.ppXmlDoc + s.CurPos + 18) != 18296234268622926L || *(long*)(s.ppXmlDoc + s.CurPos + 22) != 21955387490631764L || *(ushort*)(s.ppXmlDoc + s.CurPos + 26) != 83)
                            s.ScanEndTag("CLIENT-SERVER-ANNOTATIONS");
                        s.CurPos += 27;
                        if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 62)
                            s.CurPos++;
                        else
                            s.ScanUtilEndTagOrNewElement();
                    }
                }
                s.iLevel--;
                s.SetScanElement();
                s.iLevel++;
                // DELEGATED-PORT-ANNOTATION is also 25 characters, so its Allocate sizes and skips
                // equal those of CLIENT-SERVER-ANNOTATIONS; only the compared values differ.
                s.strStack[s.iLevel] = "DELEGATED-PORT-ANNOTATION";
                s.Allocate(27);
                if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 60 && *(ushort*)(s.ppXmlDoc + s.CurPos + 1) == 68 && *(long*)(s.ppXmlDoc + s.CurPos + 1) == 19422099815071812L && *(long*)(s.ppXmlDoc + s.CurPos + 5) == 19422134174548039L && *(long*)(s.ppXmlDoc + s.CurPos + 9) == 22236866760474692L && *(long*)(s.ppXmlDoc + s.CurPos + 13) == 18296066765226066L && *(long*)(s.ppXmlDoc + s.CurPos + 17) == 23644237351223374L && *(long*)(s.ppXmlDoc + s.CurPos + 21) == 22236836698259521L && *(ushort*)(s.ppXmlDoc + s.CurPos + 25) == 78 && s.TestScan(26))
                {   s.CurPos += 26;
                    l_P_PORT_PROTOTYPE.m_DELEGATED_PORT_ANNOTATION = DELEGATED_PORT_ANNOTATION.DELEGATED_PORT_ANNOTATIONFromXmlPriv(s, out bool bEndTag);
                    if(bEndTag)
                    {   s.Allocate(28);
                        if(*(uint*)(s.ppXmlDoc + s.CurPos) != 3080252 || *(long*)(s.ppXmlDoc + s.CurPos + 2) != 19422099815071812L || *(long*)(s.ppXmlDoc + s.CurPos + 6) != 19422134174548039L || *(long*)(s.ppXmlDoc + s.CurPos + 10) != 22236866760474692L || *(long*)(s.ppXmlDoc + s.CurPos + 14) != 18296066765226066L || *(long*)(s.ppXmlDoc + s.CurPos + 18) != 23644237351223374L || *(long*)(s.ppXmlDoc + s.CurPos + 22) != 22236836698259521L || *(ushort*)(s.ppXmlDoc + s.CurPos + 26) != 78)
                            s.ScanEndTag("DELEGATED-PORT-ANNOTATION");
                        s.CurPos += 27;
                        if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 62)
                            s.CurPos++;
                        else
                            s.ScanUtilEndTagOrNewElement();
                    }
                }
                s.iLevel--;
                s.SetScanElement();
                s.iLevel++;
                // IO-HW-ABSTRACTION-SERVER-ANNOTATIONS is the longest name, at 36 characters, and
                // needs nine long reads after the leading test. The skips are 37 and 38, with
                // Allocate(38) and Allocate(39).
                s.strStack[s.iLevel] = "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS";
                s.Allocate(38);
                if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 60 && *(ushort*)(s.ppXmlDoc + s.CurPos + 1) == 73 && *(long*)(s.ppXmlDoc + s.CurPos + 1) == 20266391601872969L && *(long*)(s.ppXmlDoc + s.CurPos + 5) == 18577627638726743L && *(long*)(s.ppXmlDoc + s.CurPos + 9) == 18296225679016019L && *(long*)(s.ppXmlDoc + s.CurPos + 13) == 22236836698259523L && *(long*)(s.ppXmlDoc + s.CurPos + 17) == 19422129878270030L && *(long*)(s.ppXmlDoc + s.CurPos + 21) == 23081244448653394L && *(long*)(s.ppXmlDoc + s.CurPos + 25) == 21955383195140141L && *(long*)(s.ppXmlDoc + s.CurPos + 29) == 23644177222074447L && *(long*)(s.ppXmlDoc + s.CurPos + 33) == 23362758079610953L && s.TestScan(37))
                {   s.CurPos += 37;
                    l_P_PORT_PROTOTYPE.m_IO_HW_ABSTRACTION_SERVER_ANNOTATIONS = P_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS.P_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONSFromXmlPriv(s, out bool bEndTag);
                    if(bEndTag)
                    {   s.Allocate(39);
                        if(*(uint*)(s.ppXmlDoc + s.CurPos) != 3080252 || *(long*)(s.ppXmlDoc + s.CurPos + 2) != 20266391601872969L || *(long*)(s.ppXmlDoc + s.CurPos + 6) != 18577627638726743L || *(long*)(s.ppXmlDoc + s.CurPos + 10) != 18296225679016019L || *(long*)(s.ppXmlDoc + s.CurPos + 14) != 22236836698259523L || *(long*)(s.ppXmlDoc + s.CurPos + 18) != 19422129878270030L || *(long*)(s.ppXmlDoc + s.CurPos + 22) != 23081244448653394L || *(long*)(s.ppXmlDoc + s.CurPos + 26) != 21955383195140141L || *(long*)(s.ppXmlDoc + s.CurPos + 30) != 23644177222074447L || *(long*)(s.ppXmlDoc + s.CurPos + 34) != 23362758079610953L)
                            s.ScanEndTag("IO-HW-ABSTRACTION-SERVER-ANNOTATIONS");
                        s.CurPos += 38;
                        if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 62)
                            s.CurPos++;
                        else
                            s.ScanUtilEndTagOrNewElement();
                    }
                }
                s.iLevel--;
                s.SetScanElement();
                s.iLevel++;
                // MODE-PORT-ANNOTATIONS has 21 characters: skips of 22 and 23.
                s.strStack[s.iLevel] = "MODE-PORT-ANNOTATIONS";
                s.Allocate(23);
                if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 60 && *(ushort*)(s.ppXmlDoc + s.CurPos + 1) == 77 && *(long*)(s.ppXmlDoc + s.CurPos + 1) == 19422065455988813L && *(long*)(s.ppXmlDoc + s.CurPos + 5) == 23081287397933101L && *(long*)(s.ppXmlDoc + s.CurPos + 9) == 21955327359254612L && *(long*)(s.ppXmlDoc + s.CurPos + 13) == 18296234268622926L && *(long*)(s.ppXmlDoc + s.CurPos + 17) == 21955387490631764L && *(ushort*)(s.ppXmlDoc + s.CurPos + 21) == 83 && s.TestScan(22))
                {   s.CurPos += 22;
                    l_P_PORT_PROTOTYPE.m_MODE_PORT_ANNOTATIONS = P_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS.P_PORT_PROTOTYPEMODE_PORT_ANNOTATIONSFromXmlPriv(s, out bool bEndTag);
                    if(bEndTag)
                    {   s.Allocate(24);
                        if(*(uint*)(s.ppXmlDoc + s.CurPos) != 3080252 || *(long*)(s.ppXmlDoc + s.CurPos + 2) != 19422065455988813L || *(long*)(s.ppXmlDoc + s.CurPos + 6) != 23081287397933101L || *(long*)(s.ppXmlDoc + s.CurPos + 10) != 21955327359254612L || *(long*)(s.ppXmlDoc + s.CurPos + 14) != 18296234268622926L || *(long*)(s.ppXmlDoc + s.CurPos + 18) != 21955387490631764L || *(ushort*)(s.ppXmlDoc + s.CurPos + 22) != 83)
                            s.ScanEndTag("MODE-PORT-ANNOTATIONS");
                        s.CurPos += 23;
                        if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 62)
                            s.CurPos++;
                        else
                            s.ScanUtilEndTagOrNewElement();
                    }
                }
                s.iLevel--;
                s.SetScanElement();
                s.iLevel++;
                // NV-DATA-PORT-ANNOTATIONS has 24 characters: skips of 25 and 26.
                s.strStack[s.iLevel] = "NV-DATA-PORT-ANNOTATIONS";
                s.Allocate(26);
                if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 60 && *(ushort*)(s.ppXmlDoc + s.CurPos + 1) == 78 && *(long*)(s.ppXmlDoc + s.CurPos + 1) == 19140491695489102L && *(long*)(s.ppXmlDoc + s.CurPos + 5) == 12666653130358849L && *(long*)(s.ppXmlDoc + s.CurPos + 9) == 23644250236190800L && *(long*)(s.ppXmlDoc + s.CurPos + 13) == 21955383195140141L && *(long*)(s.ppXmlDoc + s.CurPos + 17) == 23644177222074447L && *(long*)(s.ppXmlDoc + s.CurPos + 21) == 23362758079610953L && s.TestScan(25))
                {   s.CurPos += 25;
                    l_P_PORT_PROTOTYPE.m_NV_DATA_PORT_ANNOTATIONS = P_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS.P_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONSFromXmlPriv(s, out bool bEndTag);
                    if(bEndTag)
                    {   s.Allocate(27);
                        if(*(uint*)(s.ppXmlDoc + s.CurPos) != 3080252 || *(long*)(s.ppXmlDoc + s.CurPos + 2) != 19140491695489102L || *(long*)(s.ppXmlDoc + s.CurPos + 6) != 12666653130358849L || *(long*)(s.ppXmlDoc + s.CurPos + 10) != 23644250236190800L || *(long*)(s.ppXmlDoc + s.CurPos + 14) != 21955383195140141L || *(long*)(s.ppXmlDoc + s.CurPos + 18) != 23644177222074447L || *(long*)(s.ppXmlDoc + s.CurPos + 22) != 23362758079610953L)
                            s.ScanEndTag("NV-DATA-PORT-ANNOTATIONS");
                        s.CurPos += 26;
                        if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 62)
                            s.CurPos++;
                        else
                            s.ScanUtilEndTagOrNewElement();
                    }
                }
                s.iLevel--;
                s.SetScanElement();
                s.iLevel++;
                // PARAMETER-PORT-ANNOTATIONS has 26 characters: skips of 27 and 28. The start test
                // ends with a uint read at offset 25.
                s.strStack[s.iLevel] = "PARAMETER-PORT-ANNOTATIONS";
                s.Allocate(28);
                if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 60 && *(ushort*)(s.ppXmlDoc + s.CurPos + 1) == 80 && *(long*)(s.ppXmlDoc + s.CurPos + 1) == 18296225677770832L && *(long*)(s.ppXmlDoc + s.CurPos + 5) == 19422134174810189L && *(long*)(s.ppXmlDoc + s.CurPos + 9) == 22236866760474706L && *(long*)(s.ppXmlDoc + s.CurPos + 13) == 18296066765226066L && *(long*)(s.ppXmlDoc + s.CurPos + 17) == 23644237351223374L && *(long*)(s.ppXmlDoc + s.CurPos + 21) == 22236836698259521L && *(uint*)(s.ppXmlDoc + s.CurPos + 25) == 5439566 && s.TestScan(27))
                {   s.CurPos += 27;
                    l_P_PORT_PROTOTYPE.m_PARAMETER_PORT_ANNOTATIONS = P_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS.P_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONSFromXmlPriv(s, out bool bEndTag);
                    if(bEndTag)
                    {   s.Allocate(29);
                        if(*(uint*)(s.ppXmlDoc + s.CurPos) != 3080252 || *(long*)(s.ppXmlDoc + s.CurPos + 2) != 18296225677770832L || *(long*)(s.ppXmlDoc + s.CurPos + 6) != 19422134174810189L || *(long*)(s.ppXmlDoc + s.CurPos + 10) != 22236866760474706L || *(long*)(s.ppXmlDoc + s.CurPos + 14) != 18296066765226066L || *(long*)(s.ppXmlDoc + s.CurPos + 18) != 23644237351223374L || *(long*)(s.ppXmlDoc + s.CurPos + 22) != 22236836698259521L || *(uint*)(s.ppXmlDoc + s.CurPos + 26) != 5439566)
                            s.ScanEndTag("PARAMETER-PORT-ANNOTATIONS");
                        s.CurPos += 28;
                        if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 62)
                            s.CurPos++;
                        else
                            s.ScanUtilEndTagOrNewElement();
                    }
                }
                s.iLevel--;
                s.SetScanElement();
                s.iLevel++;
                // PORT-PROTOTYPE-PROPS has 20 characters: skips of 21 and 22. It is read with
                // R_PORT_PROTOTYPE_PROPS, the same type ToXml writes it as.
                s.strStack[s.iLevel] = "PORT-PROTOTYPE-PROPS";
                s.Allocate(22);
                if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 60 && *(ushort*)(s.ppXmlDoc + s.CurPos + 1) == 80 && *(long*)(s.ppXmlDoc + s.CurPos + 1) == 23644250236190800L && *(long*)(s.ppXmlDoc + s.CurPos + 5) == 22236875352703021L && *(long*)(s.ppXmlDoc + s.CurPos + 9) == 25051633709678676L && *(long*)(s.ppXmlDoc + s.CurPos + 13) == 22518191414902864L && *(long*)(s.ppXmlDoc + s.CurPos + 17) == 23362766669545554L && s.TestScan(21))
                {   s.CurPos += 21;
                    l_P_PORT_PROTOTYPE.m_PORT_PROTOTYPE_PROPS = R_PORT_PROTOTYPE_PROPS.R_PORT_PROTOTYPE_PROPSFromXmlPriv(s, out bool bEndTag);
                    if(bEndTag)
                    {   s.Allocate(23);
                        if(*(uint*)(s.ppXmlDoc + s.CurPos) != 3080252 || *(long*)(s.ppXmlDoc + s.CurPos + 2) != 23644250236190800L || *(long*)(s.ppXmlDoc + s.CurPos + 6) != 22236875352703021L || *(long*)(s.ppXmlDoc + s.CurPos + 10) != 25051633709678676L || *(long*)(s.ppXmlDoc + s.CurPos + 14) != 22518191414902864L || *(long*)(s.ppXmlDoc + s.CurPos + 18) != 23362766669545554L)
                            s.ScanEndTag("PORT-PROTOTYPE-PROPS");
                        s.CurPos += 22;
                        if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 62)
                            s.CurPos++;
                        else
                            s.ScanUtilEndTagOrNewElement();
                    }
                }
                s.iLevel--;
                s.SetScanElement();
                s.iLevel++;
                // SENDER-RECEIVER-ANNOTATIONS has 27 characters: skips of 28 and 29.
                s.strStack[s.iLevel] = "SENDER-RECEIVER-ANNOTATIONS";
                s.Allocate(29);
                if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 60 && *(ushort*)(s.ppXmlDoc + s.CurPos + 1) == 83 && *(long*)(s.ppXmlDoc + s.CurPos + 1) == 19140633428295763L && *(long*)(s.ppXmlDoc + s.CurPos + 5) == 23081141369176133L && *(long*)(s.ppXmlDoc + s.CurPos + 9) == 20547969657012293L && *(long*)(s.ppXmlDoc + s.CurPos + 13) == 12666726143819862L && *(long*)(s.ppXmlDoc + s.CurPos + 17) == 22236858172702785L && *(long*)(s.ppXmlDoc + s.CurPos + 21) == 20548034081390676L && *(uint*)(s.ppXmlDoc + s.CurPos + 25) == 5111887 && *(ushort*)(s.ppXmlDoc + s.CurPos + 27) == 83 && s.TestScan(28))
                {   s.CurPos += 28;
                    l_P_PORT_PROTOTYPE.m_SENDER_RECEIVER_ANNOTATIONS = P_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS.P_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONSFromXmlPriv(s, out bool bEndTag);
                    if(bEndTag)
                    {   s.Allocate(30);
                        if(*(uint*)(s.ppXmlDoc + s.CurPos) != 3080252 || *(long*)(s.ppXmlDoc + s.CurPos + 2) != 19140633428295763L || *(long*)(s.ppXmlDoc + s.CurPos + 6) != 23081141369176133L || *(long*)(s.ppXmlDoc + s.CurPos + 10) != 20547969657012293L || *(long*)(s.ppXmlDoc + s.CurPos + 14) != 12666726143819862L || *(long*)(s.ppXmlDoc + s.CurPos + 18) != 22236858172702785L || *(long*)(s.ppXmlDoc + s.CurPos + 22) != 20548034081390676L || *(uint*)(s.ppXmlDoc + s.CurPos + 26) != 5111887 || *(ushort*)(s.ppXmlDoc + s.CurPos + 28) != 83)
                            s.ScanEndTag("SENDER-RECEIVER-ANNOTATIONS");
                        s.CurPos += 29;
                        if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 62)
                            s.CurPos++;
                        else
                            s.ScanUtilEndTagOrNewElement();
                    }
                }
                s.iLevel--;
                s.SetScanElement();
                s.iLevel++;
                // TRIGGER-PORT-ANNOTATIONS has 24 characters, like NV-DATA-PORT-ANNOTATIONS, so
                // both use Allocate(26) and Allocate(27) with skips of 25 and 26.
                s.strStack[s.iLevel] = "TRIGGER-PORT-ANNOTATIONS";
                s.Allocate(26);
                if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 60 && *(ushort*)(s.ppXmlDoc + s.CurPos + 1) == 84 && *(long*)(s.ppXmlDoc + s.CurPos + 1) == 19985036884443220L && *(long*)(s.ppXmlDoc + s.CurPos + 5) == 12666726143819847L && *(long*)(s.ppXmlDoc + s.CurPos + 9) == 23644250236190800L && *(long*)(s.ppXmlDoc + s.CurPos + 13) == 21955383195140141L && *(long*)(s.ppXmlDoc + s.CurPos + 17) == 23644177222074447L && *(long*)(s.ppXmlDoc + s.CurPos + 21) == 23362758079610953L && s.TestScan(25))
                {   s.CurPos += 25;
                    l_P_PORT_PROTOTYPE.m_TRIGGER_PORT_ANNOTATIONS = P_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS.P_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONSFromXmlPriv(s, out bool bEndTag);
                    if(bEndTag)
                    {   s.Allocate(27);
                        if(*(uint*)(s.ppXmlDoc + s.CurPos) != 3080252 || *(long*)(s.ppXmlDoc + s.CurPos + 2) != 19985036884443220L || *(long*)(s.ppXmlDoc + s.CurPos + 6) != 12666726143819847L || *(long*)(s.ppXmlDoc + s.CurPos + 10) != 23644250236190800L || *(long*)(s.ppXmlDoc + s.CurPos + 14) != 21955383195140141L || *(long*)(s.ppXmlDoc + s.CurPos + 18) != 23644177222074447L || *(long*)(s.ppXmlDoc + s.CurPos + 22) != 23362758079610953L)
                            s.ScanEndTag("TRIGGER-PORT-ANNOTATIONS");
                        s.CurPos += 26;
                        if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 62)
                            s.CurPos++;
                        else
                            s.ScanUtilEndTagOrNewElement();
                    }
                }
                s.iLevel--;
                s.SetScanElement();
                s.iLevel++;
                // VARIATION-POINT has 15 characters: skips of 16 and 17.
                s.strStack[s.iLevel] = "VARIATION-POINT";
                s.Allocate(17);
                if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 60 && *(ushort*)(s.ppXmlDoc + s.CurPos + 1) == 86 && *(long*)(s.ppXmlDoc + s.CurPos + 1) == 20548025491456086L && *(long*)(s.ppXmlDoc + s.CurPos + 5) == 22236836698259521L && *(long*)(s.ppXmlDoc + s.CurPos + 9) == 22236866760474702L && *(uint*)(s.ppXmlDoc + s.CurPos + 13) == 5111881 && *(ushort*)(s.ppXmlDoc + s.CurPos + 15) == 84 && s.TestScan(16))
                {   s.CurPos += 16;
                    l_P_PORT_PROTOTYPE.m_VARIATION_POINT = VARIATION_POINT.VARIATION_POINTFromXmlPriv(s, out bool bEndTag);
                    if(bEndTag)
                    {   s.Allocate(18);
                        if(*(uint*)(s.ppXmlDoc + s.CurPos) != 3080252 || *(long*)(s.ppXmlDoc + s.CurPos + 2) != 20548025491456086L || *(long*)(s.ppXmlDoc + s.CurPos + 6) != 22236836698259521L || *(long*)(s.ppXmlDoc + s.CurPos + 10) != 22236866760474702L || *(uint*)(s.ppXmlDoc + s.CurPos + 14) != 5111881 || *(ushort*)(s.ppXmlDoc + s.CurPos + 16) != 84)
                            s.ScanEndTag("VARIATION-POINT");
                        s.CurPos += 17;
                        if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 62)
                            s.CurPos++;
                        else
                            s.ScanUtilEndTagOrNewElement();
                    }
                }
                s.iLevel--;
                s.SetScanElement();
                s.iLevel++;
                // PROVIDED-COM-SPECS has 18 characters: skips of 19 and 20. It is tried before
                // PROVIDED-INTERFACE-TREF, and the two names share their leading text. The later
                // comparisons and TestScan are therefore what decide which slot matches.
                s.strStack[s.iLevel] = "PROVIDED-COM-SPECS";
                s.Allocate(20);
                if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 60 && *(ushort*)(s.ppXmlDoc + s.CurPos + 1) == 80 && *(long*)(s.ppXmlDoc + s.CurPos + 1) == 24207187304906832L && *(long*)(s.ppXmlDoc + s.CurPos + 5) == 19140594773524553L && *(long*)(s.ppXmlDoc + s.CurPos + 9) == 21673912513527853L && *(long*)(s.ppXmlDoc + s.CurPos + 13) == 19422116995858477L && *(uint*)(s.ppXmlDoc + s.CurPos + 17) == 5439555 && s.TestScan(19))
                {   s.CurPos += 19;
                    l_P_PORT_PROTOTYPE.m_PROVIDED_COM_SPECS = P_PORT_PROTOTYPEPROVIDED_COM_SPECS.P_PORT_PROTOTYPEPROVIDED_COM_SPECSFromXmlPriv(s, out bool bEndTag);
                    if(bEndTag)
                    {   s.Allocate(21);
                        if(*(uint*)(s.ppXmlDoc + s.CurPos) != 3080252 || *(long*)(s.ppXmlDoc + s.CurPos + 2) != 24207187304906832L || *(long*)(s.ppXmlDoc + s.CurPos + 6) != 19140594773524553L || *(long*)(s.ppXmlDoc + s.CurPos + 10) != 21673912513527853L || *(long*)(s.ppXmlDoc + s.CurPos + 14) != 19422116995858477L || *(uint*)(s.ppXmlDoc + s.CurPos + 18) != 5439555)
                            s.ScanEndTag("PROVIDED-COM-SPECS");
                        s.CurPos += 20;
                        if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 62)
                            s.CurPos++;
                        else
                            s.ScanUtilEndTagOrNewElement();
                    }
                }
                s.iLevel--;
                s.SetScanElement();
                s.iLevel++;
                // PROVIDED-INTERFACE-TREF has 23 characters: skips of 24 and 25. It is the last
                // slot, so anything still unread after it is not consumed by this method.
                s.strStack[s.iLevel] = "PROVIDED-INTERFACE-TREF";
                s.Allocate(25);
                if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 60 && *(ushort*)(s.ppXmlDoc + s.CurPos + 1) == 80 && *(long*)(s.ppXmlDoc + s.CurPos + 1) == 24207187304906832L && *(long*)(s.ppXmlDoc + s.CurPos + 5) == 19140594773524553L && *(long*)(s.ppXmlDoc + s.CurPos + 9) == 23644233055928365L && *(long*)(s.ppXmlDoc + s.CurPos + 13) == 18296174139277381L && *(long*)(s.ppXmlDoc + s.CurPos + 17) == 23644091321745475L && *(uint*)(s.ppXmlDoc + s.CurPos + 21) == 4522066 && *(ushort*)(s.ppXmlDoc + s.CurPos + 23) == 70 && s.TestScan(24))
                {   s.CurPos += 24;
                    l_P_PORT_PROTOTYPE.m_PROVIDED_INTERFACE_TREF = P_PORT_PROTOTYPEPROVIDED_INTERFACE_TREF.P_PORT_PROTOTYPEPROVIDED_INTERFACE_TREFFromXmlPriv(s, out bool bEndTag);
                    if(bEndTag)
                    {   s.Allocate(26);
                        if(*(uint*)(s.ppXmlDoc + s.CurPos) != 3080252 || *(long*)(s.ppXmlDoc + s.CurPos + 2) != 24207187304906832L || *(long*)(s.ppXmlDoc + s.CurPos + 6) != 19140594773524553L || *(long*)(s.ppXmlDoc + s.CurPos + 10) != 23644233055928365L || *(long*)(s.ppXmlDoc + s.CurPos + 14) != 18296174139277381L || *(long*)(s.ppXmlDoc + s.CurPos + 18) != 23644091321745475L || *(uint*)(s.ppXmlDoc + s.CurPos + 22) != 4522066 || *(ushort*)(s.ppXmlDoc + s.CurPos + 24) != 70)
                            s.ScanEndTag("PROVIDED-INTERFACE-TREF");
                        s.CurPos += 25;
                        if(*(ushort*)(s.ppXmlDoc + s.CurPos) == 62)
                            s.CurPos++;
                        else
                            s.ScanUtilEndTagOrNewElement();
                    }
                }
                // Pop the last slot and reset scanning at the parent level. When this method
                // reports bScanEndTag true, the caller compares this element's own closing tag at
                // the cursor left here.
                s.iLevel--;
                s.SetScanElement();
            }
            else
                s.SetScan();

            // Fields whose slots did not match stay null, which ToXml treats as absent.
            return l_P_PORT_PROTOTYPE;
        }
    }
}

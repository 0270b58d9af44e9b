/*
 * Converts a port-element-to-communication-resource mapping between an object and XML text, in
 * both directions. WriteXmlElement writes the start tag with the optional S, T and UUID
 * attributes, then each non-null child element in a fixed order, and ToXml adds a line break after
 * the element. FromXml(string) wraps the text in an XmlStreamScanner and hands it to the
 * scanner-based FromXml. That method reads the attributes, then tries each child in the same fixed
 * order, pushing the child's tag name on the scanner stack while the child's own FromXml runs.
 * This method consumes the end tag of each parsed child, but leaves its own end tag for the caller
 * and signals this through bScanEndTag.
 */
using ValreRex.Xml.Dialects.File_PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING;
namespace ValreRex.ASLL
{
    public partial class PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING : ARIdentifiable
    {
        /// <summary>
        /// Each of these fields holds one optional child element, and null means the child is
        /// absent. WriteXmlElement skips null fields. FromXml leaves a field null when its tag is
        /// not found at its place in the sequence.
        /// </summary>
        protected PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected OPERATION_IN_SYSTEM_INSTANCE_REF m_CLIENT_SERVER_OPERATION_IREF;
        protected PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPINGCOMMUNICATION_RESOURCE_REF m_COMMUNICATION_RESOURCE_REF;
        protected MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REF m_MODE_DECLARATION_GROUP_PROTOTYPE_IREF;
        protected PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF m_PARAMETER_DATA_PROTOTYPE_IREF;
        protected TRIGGER_IN_SYSTEM_INSTANCE_REF m_TRIGGER_IREF;
        protected VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF m_VARIABLE_DATA_PROTOTYPE_IREF;
        protected VARIATION_POINT m_VARIATION_POINT;
        
        /// <summary>
        /// The properties only read and write the matching fields, with no checks, so assigning
        /// null here drops that child from the next WriteXmlElement output.
        /// </summary>
        public PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { 
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        
        public OPERATION_IN_SYSTEM_INSTANCE_REF CLIENT_SERVER_OPERATION_IREF { 
            get
            {
                return m_CLIENT_SERVER_OPERATION_IREF;
            }
            set
            {
                m_CLIENT_SERVER_OPERATION_IREF = value;
            }
        }
        
        public PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPINGCOMMUNICATION_RESOURCE_REF COMMUNICATION_RESOURCE_REF { 
            get
            {
                return m_COMMUNICATION_RESOURCE_REF;
            }
            set
            {
                m_COMMUNICATION_RESOURCE_REF = value;
            }
        }
        
        public MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REF MODE_DECLARATION_GROUP_PROTOTYPE_IREF { 
            get
            {
                return m_MODE_DECLARATION_GROUP_PROTOTYPE_IREF;
            }
            set
            {
                m_MODE_DECLARATION_GROUP_PROTOTYPE_IREF = value;
            }
        }
        
        public PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF PARAMETER_DATA_PROTOTYPE_IREF { 
            get
            {
                return m_PARAMETER_DATA_PROTOTYPE_IREF;
            }
            set
            {
                m_PARAMETER_DATA_PROTOTYPE_IREF = value;
            }
        }
        
        public TRIGGER_IN_SYSTEM_INSTANCE_REF TRIGGER_IREF { 
            get
            {
                return m_TRIGGER_IREF;
            }
            set
            {
                m_TRIGGER_IREF = value;
            }
        }
        
        public VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF VARIABLE_DATA_PROTOTYPE_IREF { 
            get
            {
                return m_VARIABLE_DATA_PROTOTYPE_IREF;
            }
            set
            {
                m_VARIABLE_DATA_PROTOTYPE_IREF = value;
            }
        }
        
        public VARIATION_POINT VARIATION_POINT { 
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT = value;
            }
        }

        /// <summary>
        /// Writes the whole element through WriteXmlElement, then a CR LF pair. WriteXmlElement
        /// stops right after the end tag, so the line break after the element comes only from here.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            WriteXmlElement(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void WriteXmlElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iLen;
            // Example with sTag "PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPING" (46 chars), S and
            // T null and a 36-char UUID: 5+46+5+0+5+0+8+288+46+12 = 415. Each attribute character
            // counts eight slots, which leaves headroom for WriteEscaped to expand characters. The
            // closing 46 + 12 = 58 is exactly the length of the xsi:type attribute text below.
            iLen = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : m_S.Length * 8) + 5 + ((m_T == null) ? 0 : m_T.Length * 8) + 8 + ((m_UUID == null) ? 0 : m_UUID.Length * 8) + 46 + 12;
            // The sum counts no child content, so this reservation sizes the start tag only.
            sbXml.EnsureCapacity((uint)iLen);

            sbXml.Write('<'); sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller's declared type name differs
            // from this element's own type name. Passing exactly
            // PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPING leaves it out.
            if (sType != "PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPING")
                sbXml.Write(" xsi:type=\"PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPING\"");
            // A null attribute is left out entirely rather than written empty. Present values go
            // through WriteEscaped, so quotes and markup in them stay inside the attribute.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEscaped(m_UUID);
                sbXml.Write('"');
            }
            // The start tag always closes with '>' and a line break, even when no child follows.
            // This writer therefore never emits the self-closing form that FromXml also accepts.
            sbXml.Write('>', '\r', '\n');

            // Children are written in the same order that FromXml tries them. Because the reader
            // tests each tag once, in sequence, changing this order would leave out-of-order
            // children unread on the way back in.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag name only, while
                // every other child's ToXml also receives a declared type name.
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
            // The five IREF children and COMMUNICATION-RESOURCE-REF are written independently, so
            // any combination of them may be present in the output.
            if (m_CLIENT_SERVER_OPERATION_IREF != null)
            {
                m_CLIENT_SERVER_OPERATION_IREF.ToXml(sbXml, "CLIENT-SERVER-OPERATION-IREF", "OPERATION-IN-SYSTEM-INSTANCE-REF");
            }
            if (m_COMMUNICATION_RESOURCE_REF != null)
            {
                m_COMMUNICATION_RESOURCE_REF.ToXml(sbXml, "COMMUNICATION-RESOURCE-REF", "PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPINGCOMMUNICATION-RESOURCE-REF");
            }
            if (m_MODE_DECLARATION_GROUP_PROTOTYPE_IREF != null)
            {
                m_MODE_DECLARATION_GROUP_PROTOTYPE_IREF.ToXml(sbXml, "MODE-DECLARATION-GROUP-PROTOTYPE-IREF", "MODE-DECLARATION-GROUP-PROTOTYPE-IN-SYSTEM-INSTANCE-REF");
            }
            if (m_PARAMETER_DATA_PROTOTYPE_IREF != null)
            {
                m_PARAMETER_DATA_PROTOTYPE_IREF.ToXml(sbXml, "PARAMETER-DATA-PROTOTYPE-IREF", "PARAMETER-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REF");
            }
            if (m_TRIGGER_IREF != null)
            {
                m_TRIGGER_IREF.ToXml(sbXml, "TRIGGER-IREF", "TRIGGER-IN-SYSTEM-INSTANCE-REF");
            }
            if (m_VARIABLE_DATA_PROTOTYPE_IREF != null)
            {
                m_VARIABLE_DATA_PROTOTYPE_IREF.ToXml(sbXml, "VARIABLE-DATA-PROTOTYPE-IREF", "VARIABLE-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REF");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            // The element is closed with the same sTag that opened it, so the caller's tag name,
            // not the type name, appears in both tags.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete XML string whose root is this element. The end-tag flag from the inner
        /// FromXml is discarded, and the using block disposes the scanner once the object is built.
        /// </summary>
        public static PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner xmlReader = new global::Native.XmlStreamScanner(sXml, "PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPING", false))
            {
                bool b;
                return FromXml(xmlReader, out b);
            }
        }

        /// <summary>
        /// Compares text character by character with the scanner buffer at the current position,
        /// without moving the position; empty text returns true. It reads the buffer with no length
        /// check of its own, so each caller first calls EnsureCapacity with at least text.Length,
        /// for example 5 before testing "UUID=".
        /// </summary>
        private static unsafe bool IsAt(global::Native.XmlStreamScanner s, string text)
        {
            // The buffer is read as UTF-16 chars, starting Position chars in.
            char* p = (char*)s.Buffer + s.Position;
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Reads this element starting just past its start-tag name, because the caller has already
        /// moved over '&lt;' and the name, and returns the filled object. bScanEndTag is true when
        /// the start tag ended with '&gt;', in which case the caller must then consume this
        /// element's end tag, as this method does for its own children. Otherwise it holds what
        /// ScanFinalStagc returns.
        /// </summary>
        internal static PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING o = new PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING();
            // These flags record which attributes have been read, so a second occurrence throws
            // AttributeTwice instead of overwriting the first value. The attributes themselves may
            // come in any order.
            bool b_S = false;
            bool b_T = false;
            bool b_UUID = false;
            for (;;)
            {
                s.SkipWhiteSpace();
                // Five characters cover "UUID=", the longest prefix tested in this loop.
                s.EnsureCapacity(5);
                // EmitAttributeName is set before each match attempt and reset to null once the
                // attribute loop ends.
                s.EmitAttributeName = "S";
                // An attribute matches only when its name is followed directly by '='. "S =" with
                // a space is therefore not recognised and falls through to UnexpectedAttribute.
                if (IsAt(s, "S="))
                {
                    s.Position += 2;
                    // The duplicate check runs after Position has moved past "S=", so the reported
                    // location lies after the second occurrence's name.
                    if (b_S) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeTwice, "S", s.Location);
                    o.m_S = s.ScanStringText();
                    b_S = true;
                }
                else
                {
                    s.EmitAttributeName = "T";
                    if (IsAt(s, "T="))
                    {
                        s.Position += 2;
                        if (b_T) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeTwice, "T", s.Location);
                        o.m_T = s.ScanStringText();
                        b_T = true;
                    }
                    else
                    {
                        s.EmitAttributeName = "UUID";
                        if (IsAt(s, "UUID="))
                        {
                            s.Position += 5;
                            if (b_UUID) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeTwice, "UUID", s.Location);
                            o.m_UUID = s.ScanStringText();
                            b_UUID = true;                    
                        }
                        else
                        {
                            // The loop ends only at '>' or "/>"; any other text goes to
                            // UnexpectedAttribute.
                            if (IsAt(s, ">") || IsAt(s, "/>"))
                                break;
                            s.UnexpectedAttribute();
                        }
                    }
                }
            }

            // bScanEndTag starts true, so a plain '>' means content follows. For the "/>" case
            // that ended the loop, ScanFinalStagc decides the flag instead.
            s.EmitAttributeName = null; bScanEndTag = true;
            if (IsAt(s, ">"))
                s.Position++;
            else bScanEndTag = s.ScanFinalStagc();
            // Children are read only when the start tag left content open. Otherwise the object is
            // returned with just its attributes.
            if (bScanEndTag)
            {
                s.SkipWhiteSpace();
                // Every child uses the same steps. Push its tag name on the scanner stack at the
                // next level, then ensure room for '<', the name and one more char. Match the
                // start text and call the child's FromXml. Afterwards Level is decremented, so the
                // next child is pushed at the same depth.
                s.Stack[++s.Level] = "SHORT-NAME";
                s.EnsureCapacity(12);
                // "<SHORT-NAME" is 11 characters, and EnsureCapacity(12) keeps one more character
                // available for IsNameEnd(11). Without that test, the text of
                // "<SHORT-NAME-FRAGMENTS" would also pass IsAt here.
                if (IsAt(s, "<SHORT-NAME") && s.IsNameEnd(11))
                {
                    s.Position += 11;
                    bool bChildEnd;
                    o.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bChildEnd);
                    // When the child reports content, its end tag is consumed here. "</SHORT-NAME"
                    // is 12 characters, so a capacity of 13 also covers the closing '>'. A
                    // mismatch is handed to ScanEndTag, and any text other than '>' after the name
                    // goes to ScanFinalStage.
                    if (bChildEnd)
                    {
                        // '</SHORT-NAME>'
                        s.EnsureCapacity(13);
                        if (!IsAt(s, "</SHORT-NAME"))
                            s.ScanEndTag("SHORT-NAME");
                        s.Position += 12;
                        if (IsAt(s, ">"))
                            s.Position++;
                        else s.ScanFinalStage();
                    }
                }
                else throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingTag, "SHORT-NAME", s.Location);
                // SHORT-NAME is the only child whose absence throws MissingTag. From here on every
                // child is optional: when its tag is not next, the scanner stays where it was for
                // the following test.
                s.Level--;
                s.SkipWhiteSpace();
                s.Stack[++s.Level] = "SHORT-NAME-FRAGMENTS";
                s.EnsureCapacity(22);
                // Same steps with the 21-character start text "<SHORT-NAME-FRAGMENTS". Capacity 22
                // adds the character for IsNameEnd(21), and the 22-character end text plus '>'
                // needs 23.
                if (IsAt(s, "<SHORT-NAME-FRAGMENTS") && s.IsNameEnd(21))
                {
                    s.Position += 21;
                    bool bChildEnd;
                    o.m_SHORT_NAME_FRAGMENTS = PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(s, out bChildEnd);
                    if (bChildEnd)
                    {
                        // '</SHORT-NAME-FRAGMENTS>'
                        s.EnsureCapacity(23);
                        if (!IsAt(s, "</SHORT-NAME-FRAGMENTS"))
                            s.ScanEndTag("SHORT-NAME-FRAGMENTS");
                        s.Position += 22;
                        if (IsAt(s, ">"))
                            s.Position++;
                        else s.ScanFinalStage();
                    }
                }
                s.Level--;
                s.SkipWhiteSpace();
                s.Stack[++s.Level] = "LONG-NAME";
                s.EnsureCapacity(11);
                if (IsAt(s, "<LONG-NAME") && s.IsNameEnd(10))
                {
                    s.Position += 10;
                    bool bChildEnd;
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bChildEnd);
                    if (bChildEnd)
                    {
                        // '</LONG-NAME>'
                        s.EnsureCapacity(12);
                        if (!IsAt(s, "</LONG-NAME"))
                            s.ScanEndTag("LONG-NAME");
                        s.Position += 11;
                        if (IsAt(s, ">"))
                            s.Position++;
                        else s.ScanFinalStage();
                    }
                }
                s.Level--;
                s.SkipWhiteSpace();
                s.Stack[++s.Level] = "DESC";
                s.EnsureCapacity(6);
                if (IsAt(s, "<DESC") && s.IsNameEnd(5))
                {
                    s.Position += 5;
                    bool bChildEnd;
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bChildEnd);
                    if (bChildEnd)
                    {
                        // '</DESC>'
                        s.EnsureCapacity(7);
                        if (!IsAt(s, "</DESC"))
                            s.ScanEndTag("DESC");
                        s.Position += 6;
                        if (IsAt(s, ">"))
                            s.Position++;
                        else s.ScanFinalStage();
                    }
                }
                s.Level--;
                s.SkipWhiteSpace();
                s.Stack[++s.Level] = "CATEGORY";
                s.EnsureCapacity(10);
                if (IsAt(s, "<CATEGORY") && s.IsNameEnd(9))
                {
                    s.Position += 9;
                    bool bChildEnd;
                    o.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bChildEnd);
                    if (bChildEnd)
                    {
                        // '</CATEGORY>'
                        s.EnsureCapacity(11);
                        if (!IsAt(s, "</CATEGORY"))
                            s.ScanEndTag("CATEGORY");
                        s.Position += 10;
                        if (IsAt(s, ">"))
                            s.Position++;
                        else s.ScanFinalStage();
                    }
                }
                s.Level--;
                s.SkipWhiteSpace();
                s.Stack[++s.Level] = "ADMIN-DATA";
                s.EnsureCapacity(12);
                if (IsAt(s, "<ADMIN-DATA") && s.IsNameEnd(11))
                {
                    s.Position += 11;
                    bool bChildEnd;
                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bChildEnd);
                    if (bChildEnd)
                    {
                        // '</ADMIN-DATA>'
                        s.EnsureCapacity(13);
                        if (!IsAt(s, "</ADMIN-DATA"))
                            s.ScanEndTag("ADMIN-DATA");
                        s.Position += 12;
                        if (IsAt(s, ">"))
                            s.Position++;
                        else s.ScanFinalStage();
                    }
                }
                s.Level--;
                s.SkipWhiteSpace();
                s.Stack[++s.Level] = "INTRODUCTION";
                s.EnsureCapacity(14);
                if (IsAt(s, "<INTRODUCTION") && s.IsNameEnd(13))
                {
                    s.Position += 13;
                    bool bChildEnd;
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bChildEnd);
                    if (bChildEnd)
                    {
                        // '</INTRODUCTION>'
                        s.EnsureCapacity(15);
                        if (!IsAt(s, "</INTRODUCTION"))
                            s.ScanEndTag("INTRODUCTION");
                        s.Position += 14;
                        if (IsAt(s, ">"))
                            s.Position++;
                        else s.ScanFinalStage();
                    }
                }
                s.Level--;
                s.SkipWhiteSpace();
                s.Stack[++s.Level] = "ANNOTATIONS";
                s.EnsureCapacity(13);
                if (IsAt(s, "<ANNOTATIONS") && s.IsNameEnd(12))
                {
                    s.Position += 12;
                    bool bChildEnd;
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bChildEnd);
                    if (bChildEnd)
                    {
                        // '</ANNOTATIONS>'
                        s.EnsureCapacity(14);
                        if (!IsAt(s, "</ANNOTATIONS"))
                            s.ScanEndTag("ANNOTATIONS");
                        s.Position += 13;
                        if (IsAt(s, ">"))
                            s.Position++;
                        else s.ScanFinalStage();
                    }
                }
                s.Level--;
                s.SkipWhiteSpace();
                // The mapping's own children begin here. At most one of each is read, so a
                // repeated tag is not consumed by this method.
                s.Stack[++s.Level] = "CLIENT-SERVER-OPERATION-IREF";
                // 30 is the 29 characters of "<CLIENT-SERVER-OPERATION-IREF" plus one for
                // IsNameEnd(29).
                s.EnsureCapacity(30);
                if (IsAt(s, "<CLIENT-SERVER-OPERATION-IREF") && s.IsNameEnd(29))
                {
                    s.Position += 29;
                    bool bChildEnd;
                    o.m_CLIENT_SERVER_OPERATION_IREF = OPERATION_IN_SYSTEM_INSTANCE_REF.FromXml(s, out bChildEnd);
                    if (bChildEnd)
                    {
                        // '</CLIENT-SERVER-OPERATION-IREF>'
                        s.EnsureCapacity(31);
                        if (!IsAt(s, "</CLIENT-SERVER-OPERATION-IREF"))
                            s.ScanEndTag("CLIENT-SERVER-OPERATION-IREF");
                        s.Position += 30;
                        if (IsAt(s, ">"))
                            s.Position++;
                        else s.ScanFinalStage();
                    }
                }
                s.Level--;
                s.SkipWhiteSpace();
                s.Stack[++s.Level] = "COMMUNICATION-RESOURCE-REF";
                s.EnsureCapacity(28);
                if (IsAt(s, "<COMMUNICATION-RESOURCE-REF") && s.IsNameEnd(27))
                {
                    s.Position += 27;
                    bool bChildEnd;
                    o.m_COMMUNICATION_RESOURCE_REF = PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPINGCOMMUNICATION_RESOURCE_REF.FromXml(s, out bChildEnd);
                    if (bChildEnd)
                    {
                        // '</COMMUNICATION-RESOURCE-REF>'
                        s.EnsureCapacity(29);
                        if (!IsAt(s, "</COMMUNICATION-RESOURCE-REF"))
                            s.ScanEndTag("COMMUNICATION-RESOURCE-REF");
                        s.Position += 28;
                        if (IsAt(s, ">"))
                            s.Position++;
                        else s.ScanFinalStage();
                    }
                }
                s.Level--;
                s.SkipWhiteSpace();
                s.Stack[++s.Level] = "MODE-DECLARATION-GROUP-PROTOTYPE-IREF";
                s.EnsureCapacity(39);
                // The longest start text here, "<MODE-DECLARATION-GROUP-PROTOTYPE-IREF", is 38
                // characters. That is why this child requests 39 characters before the start match
                // and 40 before the end match.
                if (IsAt(s, "<MODE-DECLARATION-GROUP-PROTOTYPE-IREF") && s.IsNameEnd(38))
                {
                    s.Position += 38;
                    bool bChildEnd;
                    o.m_MODE_DECLARATION_GROUP_PROTOTYPE_IREF = MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REF.FromXml(s, out bChildEnd);
                    if (bChildEnd)
                    {
                        // '</MODE-DECLARATION-GROUP-PROTOTYPE-IREF>'
                        s.EnsureCapacity(40);
                        if (!IsAt(s, "</MODE-DECLARATION-GROUP-PROTOTYPE-IREF"))
                            s.ScanEndTag("MODE-DECLARATION-GROUP-PROTOTYPE-IREF");
                        s.Position += 39;
                        if (IsAt(s, ">"))
                            s.Position++;
                        else s.ScanFinalStage();
                    }
                }
                s.Level--;
                s.SkipWhiteSpace();
                s.Stack[++s.Level] = "PARAMETER-DATA-PROTOTYPE-IREF";
                s.EnsureCapacity(31);
                if (IsAt(s, "<PARAMETER-DATA-PROTOTYPE-IREF") && s.IsNameEnd(30))
                {
                    s.Position += 30;
                    bool bChildEnd;
                    o.m_PARAMETER_DATA_PROTOTYPE_IREF = PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF.FromXml(s, out bChildEnd);
                    if (bChildEnd)
                    {
                        // '</PARAMETER-DATA-PROTOTYPE-IREF>'
                        s.EnsureCapacity(32);
                        if (!IsAt(s, "</PARAMETER-DATA-PROTOTYPE-IREF"))
                            s.ScanEndTag("PARAMETER-DATA-PROTOTYPE-IREF");
                        s.Position += 31;
                        if (IsAt(s, ">"))
                            s.Position++;
                        else s.ScanFinalStage();
                    }
                }
                s.Level--;
                s.SkipWhiteSpace();
                s.Stack[++s.Level] = "TRIGGER-IREF";
                s.EnsureCapacity(14);
                if (IsAt(s, "<TRIGGER-IREF") && s.IsNameEnd(13))
                {
                    s.Position += 13;
                    bool bChildEnd;
                    o.m_TRIGGER_IREF = TRIGGER_IN_SYSTEM_INSTANCE_REF.FromXml(s, out bChildEnd);
                    if (bChildEnd)
                    {
                        // '</TRIGGER-IREF>'
                        s.EnsureCapacity(15);
                        if (!IsAt(s, "</TRIGGER-IREF"))
                            s.ScanEndTag("TRIGGER-IREF");
                        s.Position += 14;
                        if (IsAt(s, ">"))
                            s.Position++;
                        else s.ScanFinalStage();
                    }
                }
                s.Level--;
                s.SkipWhiteSpace();
                s.Stack[++s.Level] = "VARIABLE-DATA-PROTOTYPE-IREF";
                s.EnsureCapacity(30);
                if (IsAt(s, "<VARIABLE-DATA-PROTOTYPE-IREF") && s.IsNameEnd(29))
                {
                    s.Position += 29;
                    bool bChildEnd;
                    o.m_VARIABLE_DATA_PROTOTYPE_IREF = VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF.FromXml(s, out bChildEnd);
                    if (bChildEnd)
                    {
                        // '</VARIABLE-DATA-PROTOTYPE-IREF>'
                        s.EnsureCapacity(31);
                        if (!IsAt(s, "</VARIABLE-DATA-PROTOTYPE-IREF"))
                            s.ScanEndTag("VARIABLE-DATA-PROTOTYPE-IREF");
                        s.Position += 30;
                        if (IsAt(s, ">"))
                            s.Position++;
                        else s.ScanFinalStage();
                    }
                }
                s.Level--;
                s.SkipWhiteSpace();
                // VARIATION-POINT is the last child tried. Any text still left before this
                // element's end tag is not consumed here and is met by the caller's end-tag check.
                s.Stack[++s.Level] = "VARIATION-POINT";
                s.EnsureCapacity(17);
                if (IsAt(s, "<VARIATION-POINT") && s.IsNameEnd(16))
                {
                    s.Position += 16;
                    bool bChildEnd;
                    o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bChildEnd);
                    if (bChildEnd)
                    {
                        // '</VARIATION-POINT>'
                        s.EnsureCapacity(18);
                        if (!IsAt(s, "</VARIATION-POINT"))
                            s.ScanEndTag("VARIATION-POINT");
                        s.Position += 17;
                        if (IsAt(s, ">"))
                            s.Position++;
                        else s.ScanFinalStage();
                    }
                }
                // Every increment of Level above is paired with a decrement, so this last one
                // returns Level to its value on entry. The caller's own stack entry is then on top
                // again.
                s.Level--;
                // Whitespace before the end tag is skipped, so the caller's test for "</" starts
                // on '<'.
                s.SkipWhiteSpace();
            }
            else s.SkipWhiteSpace();
            // Returns the object with whatever attributes and children were found; any child that
            // was not present stays null.
            return o;
        }
        /// <summary>
        /// The parameterless constructor leaves every field null. FromXml creates objects through
        /// it and then assigns their fields directly.
        /// </summary>
        public PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING() { }
    }

}

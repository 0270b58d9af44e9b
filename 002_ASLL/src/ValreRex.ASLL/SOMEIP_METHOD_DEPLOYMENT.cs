/*
 * Reads and writes one SOMEIP-METHOD-DEPLOYMENT XML element. ToXml emits a start tag with optional
 * S, T and UUID attributes, then each non-null child in a fixed order, then the end tag. FromXml
 * rebuilds an instance from text using a scanner that holds a character cursor (lRead) into a
 * UTF-16 buffer and a stack of element names. The parser steps the cursor past each tag it
 * recognises and hands each child's attributes and content to that child type's own FromXml. The
 * writer's child order and the reader's probe order are the same sequence, and the reader checks
 * each child only once, so the two must change together.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_METHOD_DEPLOYMENT;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SOMEIP_METHOD_DEPLOYMENT : ARIdentifiable
    {
        /// <summary>
        /// Children specific to this type. A null field means the element is absent: the writer
        /// omits it, and FromXml leaves it unassigned when the tag is not found.
        /// </summary>
        protected SOMEIP_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected SOMEIP_METHOD_DEPLOYMENTMETHOD_REF m_METHOD_REF;
        protected POSITIVE_INTEGER m_MAXIMUM_SEGMENT_LENGTH_REQUEST;
        protected POSITIVE_INTEGER m_MAXIMUM_SEGMENT_LENGTH_RESPONSE;
        protected POSITIVE_INTEGER m_METHOD_ID;
        protected TIME_VALUE m_SEPARATION_TIME_REQUEST;
        protected TIME_VALUE m_SEPARATION_TIME_RESPONSE;
        protected TRANSPORT_LAYER_PROTOCOL_ENUM m_TRANSPORT_PROTOCOL;
        /// <summary>
        /// Plain accessors over the protected fields with no checks. Setting one to null removes
        /// that element from the next ToXml output.
        /// </summary>
        public SOMEIP_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
        public SOMEIP_METHOD_DEPLOYMENTMETHOD_REF METHOD_REF { get => m_METHOD_REF; set => m_METHOD_REF = value; }
        public POSITIVE_INTEGER MAXIMUM_SEGMENT_LENGTH_REQUEST { get => m_MAXIMUM_SEGMENT_LENGTH_REQUEST; set => m_MAXIMUM_SEGMENT_LENGTH_REQUEST = value; }
        public POSITIVE_INTEGER MAXIMUM_SEGMENT_LENGTH_RESPONSE { get => m_MAXIMUM_SEGMENT_LENGTH_RESPONSE; set => m_MAXIMUM_SEGMENT_LENGTH_RESPONSE = value; }
        public POSITIVE_INTEGER METHOD_ID { get => m_METHOD_ID; set => m_METHOD_ID = value; }
        public TIME_VALUE SEPARATION_TIME_REQUEST { get => m_SEPARATION_TIME_REQUEST; set => m_SEPARATION_TIME_REQUEST = value; }
        public TIME_VALUE SEPARATION_TIME_RESPONSE { get => m_SEPARATION_TIME_RESPONSE; set => m_SEPARATION_TIME_RESPONSE = value; }
        public TRANSPORT_LAYER_PROTOCOL_ENUM TRANSPORT_PROTOCOL { get => m_TRANSPORT_PROTOCOL; set => m_TRANSPORT_PROTOCOL = value; }
        /// <summary>
        /// Public entry point. It runs RuntimeCheck.Verify, writes the element, then ends with a CR
        /// LF pair that ToXmlInternal does not add by itself.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Verify();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// Writes the element without the runtime check or the trailing line break. sTag names the
        /// emitted element; sType is only compared with this class's type name to decide whether an
        /// xsi:type attribute is needed.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to Reserve: fixed overhead, plus the tag length, plus eight per
            // character of each present attribute. With sTag "SOMEIP-METHOD-DEPLOYMENT" (24 chars)
            // and no S, T or UUID, it is 5+24+5+5+8+24+12 = 83.
            int iInitialLength = 5 + sTag.Length + 5
                + (null != m_S ? m_S.Length * 8 : 0) + 5 + (null != m_T ? m_T.Length * 8 : 0) + 8 + (null != m_UUID ? m_UUID.Length * 8 : 0) + 24 + 12;
            sbXml.Reserve((uint)iInitialLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // When the expected type differs from this type's own name, the concrete type is
            // recorded with xsi:type. The != is C# string value comparison, so an equal string
            // from any source suppresses the attribute.
            if ("SOMEIP-METHOD-DEPLOYMENT" != sType)
                sbXml.Append(" xsi:type=\"SOMEIP-METHOD-DEPLOYMENT\"");
            // Each attribute is written only when non-null, with its value passed through
            // WriteEncodeXmlAttrValue between the quotes. An empty string still yields an empty
            // attribute, because only null suppresses it.
            if (null != m_S)
            {
                sbXml.Append(" S=\"");
                sbXml.WriteEncodeXmlAttrValue(m_S);
                sbXml.Append('\"');
            }
            if (null != m_T)
            {
                sbXml.Append(" T=\"");
                sbXml.WriteEncodeXmlAttrValue(m_T);
                sbXml.Append('\"');
            }
            if (null != m_UUID)
            {
                sbXml.Append(" UUID=\"");
                sbXml.WriteEncodeXmlAttrValue(m_UUID);
                sbXml.Append('\"');
            }
            // Closes the start tag and breaks the line. This writer never produces the '/>' form,
            // even when no child is set.
            sbXml.Append('>', '\r', '\n');
            // Children follow in exactly the order FromXml probes for them. FromXml throws
            // Element_is_missing when SHORT-NAME is absent from element content, so it is the one
            // child a reader requires.
            if (null != m_SHORT_NAME)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // Fragments and annotations use the two-argument ToXml overload, which takes no type
            // name.
            if (null != m_SHORT_NAME_FRAGMENTS)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (null != m_LONG_NAME)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (null != m_DESC)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (null != m_CATEGORY)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (null != m_ADMIN_DATA)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (null != m_INTRODUCTION)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (null != m_ANNOTATIONS)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            // The deployment-specific children follow the identifiable ones, in the same order as
            // the protected fields are declared.
            if (null != m_METHOD_REF)
            {
                m_METHOD_REF.ToXml(sbXml, "METHOD-REF", "SOMEIP-METHOD-DEPLOYMENTMETHOD-REF");
            }
            // Both segment lengths and METHOD-ID are written with the POSITIVE-INTEGER type name;
            // only the tag differs.
            if (null != m_MAXIMUM_SEGMENT_LENGTH_REQUEST)
            {
                m_MAXIMUM_SEGMENT_LENGTH_REQUEST.ToXml(sbXml, "MAXIMUM-SEGMENT-LENGTH-REQUEST", "POSITIVE-INTEGER");
            }
            if (null != m_MAXIMUM_SEGMENT_LENGTH_RESPONSE)
            {
                m_MAXIMUM_SEGMENT_LENGTH_RESPONSE.ToXml(sbXml, "MAXIMUM-SEGMENT-LENGTH-RESPONSE", "POSITIVE-INTEGER");
            }
            if (null != m_METHOD_ID)
            {
                m_METHOD_ID.ToXml(sbXml, "METHOD-ID", "POSITIVE-INTEGER");
            }
            // Both separation times share the TIME-VALUE type name, request before response,
            // matching the reader.
            if (null != m_SEPARATION_TIME_REQUEST)
            {
                m_SEPARATION_TIME_REQUEST.ToXml(sbXml, "SEPARATION-TIME-REQUEST", "TIME-VALUE");
            }
            if (null != m_SEPARATION_TIME_RESPONSE)
            {
                m_SEPARATION_TIME_RESPONSE.ToXml(sbXml, "SEPARATION-TIME-RESPONSE", "TIME-VALUE");
            }
            // The protocol enum is compared with null like every other child, so an unset value is
            // left out.
            if (null != m_TRANSPORT_PROTOCOL)
            {
                m_TRANSPORT_PROTOCOL.ToXml(sbXml, "TRANSPORT-PROTOCOL", "TRANSPORT-LAYER-PROTOCOL-ENUM");
            }
            // Closes with the same sTag used in the start tag, so the caller's choice of tag name
            // governs both ends.
            sbXml.WriteXmlEndTag(sTag);
        }
        /// <summary>
        /// Parses a complete string whose root is expected to be SOMEIP-METHOD-DEPLOYMENT. The
        /// using block disposes the scanner whether parsing returns or throws.
        /// </summary>
        public static SOMEIP_METHOD_DEPLOYMENT FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using (XmlScan s = new XmlScan(sXml, "SOMEIP-METHOD-DEPLOYMENT", false))
            {
                bool bScanEndTag;
                // The end-tag flag is discarded here, and the inner FromXml itself never consumes
                // the root's closing tag.
                return FromXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Starts with the cursor just past the element name in the start tag. It reads attributes,
        /// then children in a fixed order. It returns with bScanEndTag telling the caller whether a
        /// closing tag still follows, the same contract it relies on from every child FromXml it
        /// calls.
        /// </summary>
        internal static unsafe SOMEIP_METHOD_DEPLOYMENT FromXml(XmlScan s, out bool bScanEndTag)
        {
            SOMEIP_METHOD_DEPLOYMENT e = new SOMEIP_METHOD_DEPLOYMENT();
            // One flag per attribute, so a second occurrence of the same attribute throws instead
            // of overwriting the first.
            bool S = false, T = false, UUID = false;
            for(; ;)
            {
                // One pass per attribute: skip whitespace, then test the next characters against
                // each known name followed by '='.
                s.SkipWsp();
                // Five characters is the widest probe in the loop, the UUID= test.
                s.Reserve(5);
                // Set to the name being probed before each test, and cleared to null once the
                // attribute loop ends.
                s.LastReadElementName = "S";
                // Reads two UTF-16 characters as one uint and compares them with the packed pair
                // named in the inline comment, so one compare checks both. A match advances two
                // characters, to the opening quote.
                if (*(uint*)(s.lpchRead + s.lRead * 2) ==/*S=*/0x003D0053u)
                {
                    s.lRead += 2;
                    // A repeated S throws Element_already_specified with the scanner's
                    // LocationPrefix; the value already stored is kept.
                    if (S)
                        throw new XmlScanException(Error.Element_already_specified, "S", s.LocationPrefix);
                    // ReadQuotedAttrValue reads the quoted value after '=' into the same field the
                    // writer emits as the S attribute.
                    e.m_S = s.ReadQuotedAttrValue();
                    S = true;
                    continue;
                }
                s.LastReadElementName = "T";
                if (*(uint*)(s.lpchRead + s.lRead * 2) ==/*T=*/0x003D0054u)
                {
                    s.lRead += 2;
                    if (T)
                        throw new XmlScanException(Error.Element_already_specified, "T", s.LocationPrefix);
                    e.m_T = s.ReadQuotedAttrValue();
                    T = true;
                    continue;
                }
                s.LastReadElementName = "UUID";
                // A test on the first character guards the wider compare. Each subtraction is zero
                // only on an exact match, and OR-ing the differences is zero only when every part
                // is zero, so one test covers all five characters U, U, I, D and '='.
                if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*U*/85 && (*(long*)(s.lpchRead + s.lRead * 2) -/*UUID*/0x0044004900550055L |
                    (uint)(*(ushort*)(s.lpchRead + (s.lRead + 4) * 2) - /*=*/61)) == 0)
                {
                    // Skips the five characters of UUID= so ReadQuotedAttrValue starts at the
                    // quote.
                    s.lRead += 5;
                    if (UUID)
                        throw new XmlScanException(Error.Element_already_specified, "UUID", s.LocationPrefix);
                    e.m_UUID = s.ReadQuotedAttrValue();
                    UUID = true;
                    continue;
                }
                // The attribute list ends at '>' or at '/>'. && binds tighter than ||, so the
                // two-character form is checked only when the first character is not '>'.
                if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*>*/62 || *(ushort*)(s.lpchRead + s.lRead * 2) ==/*/*/47 && *(ushort*)(s.lpchRead + (s.lRead + 1) * 2) ==/*>*/62)
                    break;
                // Any other attribute is passed over by SkipXmlAttr rather than rejected, and the
                // loop tries the known names again.
                s.SkipXmlAttr();
            }
            s.LastReadElementName = null;

            // Defaults to true for the '>' case; only the '/>' branch can change it.
            bScanEndTag = true;
            // A plain '>' means content follows, so it is consumed and the children are read.
            if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*>*/62)
                s.lRead++;
            else
            {
                // For '/>' the outcome comes from SkipMAttr. When it returns false, no child or
                // end tag is read, and only whitespace is skipped.
                bScanEndTag = s.SkipMAttr();
            }

            // Each child is probed once, in the order ToXmlInternal writes them. A child that
            // appears out of that order is not matched by its own probe, and its field stays
            // unassigned.
            if (bScanEndTag)
            {
                s.SkipWsp();
                // Each block pushes its tag name onto the scanner's stack and pops it with
                // lEntries-- afterwards, whether or not the element was present. The pop is
                // skipped only when SHORT-NAME is absent and the method throws.
                s.stack[++s.lEntries] = "SHORT-NAME";
                // Twelve characters: eleven for "<SHORT-NAME", plus one so the character after the
                // name can be read.
                s.Reserve(12);
                // The match tests '<', then the letter at offset 4 as a quick filter, then packed
                // compares at offsets 1, 5 and 9 that cover all ten name letters, and finally
                // s.sFind(11), which must also succeed.
                if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*<*/60 && *(ushort*)(s.lpchRead + (s.lRead + 4) * 2) ==/*R*/82 && (*(long*)(s.lpchRead + (s.lRead + 1) * 2) -/*SHOR*/0x0052004F00480053L |
                    *(long*)(s.lpchRead + (s.lRead + 5) * 2) - /*T-NA*/0x0041004E002D0054L | *(uint*)(s.lpchRead + (s.lRead + 9) * 2) -/*ME*/0x0045004Du) == 0 && s.sFind(11))
                {
                    // Steps over "<SHORT-NAME" so the child parser starts at its attributes, the
                    // same position this method starts from.
                    s.lRead += 11;
                    // The child reports whether a separate end tag follows. When it does not,
                    // nothing more is consumed for this child.
                    e.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool bLocalScanEndTag);
                    if (bLocalScanEndTag)
                    {
                        // Thirteen characters: twelve for "</SHORT-NAME", plus the one after it.
                        s.Reserve(13);
                        // Compares the pair '<' '/' at offset 0 and the name letters from offset
                        // 2. Any difference leads to PushbackXmlLocation with the expected tag
                        // name.
                        if ((*(uint*)(s.lpchRead + s.lRead * 2) -/*</*/0x002F003Cu | *(long*)(s.lpchRead + (s.lRead + 2) * 2) -/*SHOR*/0x0052004F00480053L |
                            *(long*)(s.lpchRead + (s.lRead + 6) * 2) -/*T-NA*/0x0041004E002D0054L | *(uint*)(s.lpchRead + (s.lRead + 10) * 2) -/*ME*/0x0045004Du) != 0)
                            s.PushbackXmlLocation("SHORT-NAME");
                        // The cursor then moves past the twelve characters of the end-tag name,
                        // the same step whatever the comparison found.
                        s.lRead += 12;

                        // A closing '>' is consumed directly; anything else goes to
                        // SkipEndTagAttr.
                        if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*>*/62)
                            s.lRead++;
                        else
                            s.SkipEndTagAttr();
                    }
                }
                else
                    throw new XmlScanException(Error.Element_is_missing, "SHORT-NAME", s.LocationPrefix);
                // Reached only when SHORT-NAME was found, because its absence throws
                // Element_is_missing just above.
                s.lEntries--;

                s.SkipWsp();
                // SHORT-NAME-FRAGMENTS begins with the same eleven characters as SHORT-NAME. Its
                // probe runs only after SHORT-NAME has been consumed, and it compares all
                // twenty-one characters of "<SHORT-NAME-FRAGMENTS".
                s.stack[++s.lEntries] = "SHORT-NAME-FRAGMENTS";
                s.Reserve(22);
                if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*<*/60 && *(ushort*)(s.lpchRead + (s.lRead + 4) * 2) ==/*R*/82 && (*(long*)(s.lpchRead + (s.lRead + 1) * 2) -/*SHOR*/0x0052004F00480053L |
                    *(long*)(s.lpchRead + (s.lRead + 5) * 2) - /*T-NA*/0x0041004E002D0054L | *(long*)(s.lpchRead + (s.lRead + 9) * 2) -/*ME-F*/0x0046002D0045004DL | *(long*)(s.lpchRead + (s.lRead + 13) * 2) -/*RAGM*/0x004D004700410052L | *(long*)(s.lpchRead + (s.lRead + 17) * 2) -/*ENTS*/0x00530054004E0045L) == 0 && s.sFind(21))
                {
                    // From this child on, every child is optional. When a probe fails, the field
                    // is not assigned and no characters past the skipped whitespace are consumed.
                    s.lRead += 21;
                    e.m_SHORT_NAME_FRAGMENTS = SOMEIP_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS.FromXml(s, out bool bLocalScanEndTag);
                    if (bLocalScanEndTag)
                    {
                        // Twenty-three characters: "</SHORT-NAME-FRAGMENTS" is twenty-two, plus
                        // the following one.
                        s.Reserve(23);
                        if ((*(uint*)(s.lpchRead + s.lRead * 2) -/*</*/0x002F003Cu | *(long*)(s.lpchRead + (s.lRead + 2) * 2) -/*SHOR*/0x0052004F00480053L |
                            *(long*)(s.lpchRead + (s.lRead + 6) * 2) -/*T-NA*/0x0041004E002D0054L | *(long*)(s.lpchRead + (s.lRead + 10) * 2) -/*ME-F*/0x0046002D0045004DL | *(long*)(s.lpchRead + (s.lRead + 14) * 2) -/*RAGM*/0x004D004700410052L | *(long*)(s.lpchRead + (s.lRead + 18) * 2) -/*ENTS*/0x00530054004E0045L) != 0)
                            s.PushbackXmlLocation("SHORT-NAME-FRAGMENTS");
                        s.lRead += 22;

                        if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*>*/62)
                            s.lRead++;
                        else
                            s.SkipEndTagAttr();
                    }
                }
                s.lEntries--;

                s.SkipWsp();
                // "<LONG-NAME" is ten characters. Two longs cover offsets 1 to 8, and the tenth
                // character is a single ushort difference, cast to uint so it can be OR-ed with
                // the others.
                s.stack[++s.lEntries] = "LONG-NAME";
                s.Reserve(11);
                if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*<*/60 && *(ushort*)(s.lpchRead + (s.lRead + 4) * 2) ==/*G*/71 && (*(long*)(s.lpchRead + (s.lRead + 1) * 2) -/*LONG*/0x0047004E004F004CL |
                    *(long*)(s.lpchRead + (s.lRead + 5) * 2) - /*-NAM*/0x004D0041004E002DL | (uint)(*(ushort*)(s.lpchRead + (s.lRead + 9) * 2) -/*E*/69)) == 0 && s.sFind(10))
                {
                    s.lRead += 10;
                    // Read as MULTILANGUAGE_LONG_NAME, the type name ToXmlInternal writes for this
                    // tag.
                    e.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bLocalScanEndTag);
                    if (bLocalScanEndTag)
                    {
                        s.Reserve(12);
                        if ((*(uint*)(s.lpchRead + s.lRead * 2) -/*</*/0x002F003Cu | *(long*)(s.lpchRead + (s.lRead + 2) * 2) -/*LONG*/0x0047004E004F004CL |
                            *(long*)(s.lpchRead + (s.lRead + 6) * 2) -/*-NAM*/0x004D0041004E002DL | (uint)(*(ushort*)(s.lpchRead + (s.lRead + 10) * 2) -/*E*/69)) != 0)
                            s.PushbackXmlLocation("LONG-NAME");
                        s.lRead += 11;

                        if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*>*/62)
                            s.lRead++;
                        else
                            s.SkipEndTagAttr();
                    }
                }
                s.lEntries--;

                s.SkipWsp();
                // DESC needs only '<', the letter at offset 4, and one packed compare, because the
                // four-letter name fits in a single long.
                s.stack[++s.lEntries] = "DESC";
                s.Reserve(6);
                if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*<*/60 && *(ushort*)(s.lpchRead + (s.lRead + 4) * 2) ==/*C*/67 && *(long*)(s.lpchRead + (s.lRead + 1) * 2) -/*DESC*/0x0043005300450044L == 0 && s.sFind(5))
                {
                    s.lRead += 5;
                    e.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool bLocalScanEndTag);
                    if (bLocalScanEndTag)
                    {
                        s.Reserve(7);
                        // The end check for DESC is two compares, "</" and the four name letters,
                        // which is six characters and why the cursor then moves by six.
                        if ((*(uint*)(s.lpchRead + s.lRead * 2) -/*</*/0x002F003Cu | *(long*)(s.lpchRead + (s.lRead + 2) * 2) -/*DESC*/0x0043005300450044L) != 0)
                            s.PushbackXmlLocation("DESC");
                        s.lRead += 6;

                        if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*>*/62)
                            s.lRead++;
                        else
                            s.SkipEndTagAttr();
                    }
                }
                s.lEntries--;

                s.SkipWsp();
                // CATEGORY's eight letters fit in two longs. The cursor moves by nine for
                // "<CATEGORY" and later by ten for "</CATEGORY".
                s.stack[++s.lEntries] = "CATEGORY";
                s.Reserve(10);
                if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*<*/60 && *(ushort*)(s.lpchRead + (s.lRead + 4) * 2) ==/*E*/69 && (*(long*)(s.lpchRead + (s.lRead + 1) * 2) -/*CATE*/0x0045005400410043L |
                    *(long*)(s.lpchRead + (s.lRead + 5) * 2) - /*GORY*/0x00590052004F0047L) == 0 && s.sFind(9))
                {
                    s.lRead += 9;
                    e.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool bLocalScanEndTag);
                    if (bLocalScanEndTag)
                    {
                        s.Reserve(11);
                        if ((*(uint*)(s.lpchRead + s.lRead * 2) -/*</*/0x002F003Cu | *(long*)(s.lpchRead + (s.lRead + 2) * 2) -/*CATE*/0x0045005400410043L |
                            *(long*)(s.lpchRead + (s.lRead + 6) * 2) -/*GORY*/0x00590052004F0047L) != 0)
                            s.PushbackXmlLocation("CATEGORY");
                        s.lRead += 10;

                        if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*>*/62)
                            s.lRead++;
                        else
                            s.SkipEndTagAttr();
                    }
                }
                s.lEntries--;

                s.SkipWsp();
                // Worked count: "<ADMIN-DATA" is 11 characters, so Reserve(12) before the probe
                // and lRead += 11 after it. The end tag "</ADMIN-DATA" is 12, hence Reserve(13)
                // and += 12.
                s.stack[++s.lEntries] = "ADMIN-DATA";
                s.Reserve(12);
                if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*<*/60 && *(ushort*)(s.lpchRead + (s.lRead + 4) * 2) ==/*I*/73 && (*(long*)(s.lpchRead + (s.lRead + 1) * 2) -/*ADMI*/0x0049004D00440041L |
                    *(long*)(s.lpchRead + (s.lRead + 5) * 2) - /*N-DA*/0x00410044002D004EL | *(uint*)(s.lpchRead + (s.lRead + 9) * 2) -/*TA*/0x00410054u) == 0 && s.sFind(11))
                {
                    s.lRead += 11;
                    e.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bool bLocalScanEndTag);
                    if (bLocalScanEndTag)
                    {
                        s.Reserve(13);
                        if ((*(uint*)(s.lpchRead + s.lRead * 2) -/*</*/0x002F003Cu | *(long*)(s.lpchRead + (s.lRead + 2) * 2) -/*ADMI*/0x0049004D00440041L |
                            *(long*)(s.lpchRead + (s.lRead + 6) * 2) -/*N-DA*/0x00410044002D004EL | *(uint*)(s.lpchRead + (s.lRead + 10) * 2) -/*TA*/0x00410054u) != 0)
                            s.PushbackXmlLocation("ADMIN-DATA");
                        s.lRead += 12;

                        if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*>*/62)
                            s.lRead++;
                        else
                            s.SkipEndTagAttr();
                    }
                }
                s.lEntries--;

                s.SkipWsp();
                // INTRODUCTION is read as a DOCUMENTATION_BLOCK. Three long compares at offsets 1,
                // 5 and 9 cover its twelve letters.
                s.stack[++s.lEntries] = "INTRODUCTION";
                s.Reserve(14);
                if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*<*/60 && *(ushort*)(s.lpchRead + (s.lRead + 4) * 2) ==/*R*/82 && (*(long*)(s.lpchRead + (s.lRead + 1) * 2) -/*INTR*/0x00520054004E0049L |
                    *(long*)(s.lpchRead + (s.lRead + 5) * 2) - /*ODUC*/0x004300550044004FL | *(long*)(s.lpchRead + (s.lRead + 9) * 2) -/*TION*/0x004E004F00490054L) == 0 && s.sFind(13))
                {
                    s.lRead += 13;
                    e.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool bLocalScanEndTag);
                    if (bLocalScanEndTag)
                    {
                        s.Reserve(15);
                        if ((*(uint*)(s.lpchRead + s.lRead * 2) -/*</*/0x002F003Cu | *(long*)(s.lpchRead + (s.lRead + 2) * 2) -/*INTR*/0x00520054004E0049L |
                            *(long*)(s.lpchRead + (s.lRead + 6) * 2) -/*ODUC*/0x004300550044004FL | *(long*)(s.lpchRead + (s.lRead + 10) * 2) -/*TION*/0x004E004F00490054L) != 0)
                            s.PushbackXmlLocation("INTRODUCTION");
                        s.lRead += 14;

                        if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*>*/62)
                            s.lRead++;
                        else
                            s.SkipEndTagAttr();
                    }
                }
                s.lEntries--;

                s.SkipWsp();
                // ANNOTATIONS has eleven letters, so its compare combines two longs, a uint and a
                // single ushort difference.
                s.stack[++s.lEntries] = "ANNOTATIONS";
                s.Reserve(13);
                if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*<*/60 && *(ushort*)(s.lpchRead + (s.lRead + 4) * 2) ==/*O*/79 && (*(long*)(s.lpchRead + (s.lRead + 1) * 2) -/*ANNO*/0x004F004E004E0041L |
                    *(long*)(s.lpchRead + (s.lRead + 5) * 2) - /*TATI*/0x0049005400410054L | *(uint*)(s.lpchRead + (s.lRead + 9) * 2) -/*ON*/0x004E004Fu | (uint)(*(ushort*)(s.lpchRead + (s.lRead + 11) * 2) -/*S*/83)) == 0 && s.sFind(12))
                {
                    s.lRead += 12;
                    e.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bool bLocalScanEndTag);
                    if (bLocalScanEndTag)
                    {
                        s.Reserve(14);
                        if ((*(uint*)(s.lpchRead + s.lRead * 2) -/*</*/0x002F003Cu | *(long*)(s.lpchRead + (s.lRead + 2) * 2) -/*ANNO*/0x004F004E004E0041L |
                            *(long*)(s.lpchRead + (s.lRead + 6) * 2) -/*TATI*/0x0049005400410054L | *(uint*)(s.lpchRead + (s.lRead + 10) * 2) -/*ON*/0x004E004Fu | (uint)(*(ushort*)(s.lpchRead + (s.lRead + 12) * 2) -/*S*/83)) != 0)
                            s.PushbackXmlLocation("ANNOTATIONS");
                        s.lRead += 13;

                        if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*>*/62)
                            s.lRead++;
                        else
                            s.SkipEndTagAttr();
                    }
                }
                s.lEntries--;

                s.SkipWsp();
                // METHOD-REF and METHOD-ID share the letters up to "OD-". The long compare at
                // offset 5 differs between them (OD-R versus OD-I), so each probe matches only its
                // own tag.
                s.stack[++s.lEntries] = "METHOD-REF";
                s.Reserve(12);
                if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*<*/60 && *(ushort*)(s.lpchRead + (s.lRead + 4) * 2) ==/*H*/72 && (*(long*)(s.lpchRead + (s.lRead + 1) * 2) -/*METH*/0x004800540045004DL |
                    *(long*)(s.lpchRead + (s.lRead + 5) * 2) - /*OD-R*/0x0052002D0044004FL | *(uint*)(s.lpchRead + (s.lRead + 9) * 2) -/*EF*/0x00460045u) == 0 && s.sFind(11))
                {
                    s.lRead += 11;
                    e.m_METHOD_REF = SOMEIP_METHOD_DEPLOYMENTMETHOD_REF.FromXml(s, out bool bLocalScanEndTag);
                    if (bLocalScanEndTag)
                    {
                        s.Reserve(13);
                        if ((*(uint*)(s.lpchRead + s.lRead * 2) -/*</*/0x002F003Cu | *(long*)(s.lpchRead + (s.lRead + 2) * 2) -/*METH*/0x004800540045004DL |
                            *(long*)(s.lpchRead + (s.lRead + 6) * 2) -/*OD-R*/0x0052002D0044004FL | *(uint*)(s.lpchRead + (s.lRead + 10) * 2) -/*EF*/0x00460045u) != 0)
                            s.PushbackXmlLocation("METHOD-REF");
                        s.lRead += 12;

                        if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*>*/62)
                            s.lRead++;
                        else
                            s.SkipEndTagAttr();
                    }
                }
                s.lEntries--;

                s.SkipWsp();
                // The two segment-length tags are identical through "TH-R". The compare at offset
                // 25 (EQUE versus ESPO) tells them apart, so the request probe cannot match the
                // response tag.
                s.stack[++s.lEntries] = "MAXIMUM-SEGMENT-LENGTH-REQUEST";
                s.Reserve(32);
                if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*<*/60 && *(ushort*)(s.lpchRead + (s.lRead + 4) * 2) ==/*I*/73 && (*(long*)(s.lpchRead + (s.lRead + 1) * 2) -/*MAXI*/0x004900580041004DL |
                    *(long*)(s.lpchRead + (s.lRead + 5) * 2) - /*MUM-*/0x002D004D0055004DL | *(long*)(s.lpchRead + (s.lRead + 9) * 2) -/*SEGM*/0x004D004700450053L | *(long*)(s.lpchRead + (s.lRead + 13) * 2) -/*ENT-*/0x002D0054004E0045L | *(long*)(s.lpchRead + (s.lRead + 17) * 2) -/*LENG*/0x0047004E0045004CL | *(long*)(s.lpchRead + (s.lRead + 21) * 2) -/*TH-R*/0x0052002D00480054L | *(long*)(s.lpchRead + (s.lRead + 25) * 2) -/*EQUE*/0x0045005500510045L | *(uint*)(s.lpchRead + (s.lRead + 29) * 2) -/*ST*/0x00540053u) == 0 && s.sFind(31))
                {
                    s.lRead += 31;
                    e.m_MAXIMUM_SEGMENT_LENGTH_REQUEST = POSITIVE_INTEGER.FromXml(s, out bool bLocalScanEndTag);
                    if (bLocalScanEndTag)
                    {
                        s.Reserve(33);
                        if ((*(uint*)(s.lpchRead + s.lRead * 2) -/*</*/0x002F003Cu | *(long*)(s.lpchRead + (s.lRead + 2) * 2) -/*MAXI*/0x004900580041004DL |
                            *(long*)(s.lpchRead + (s.lRead + 6) * 2) -/*MUM-*/0x002D004D0055004DL | *(long*)(s.lpchRead + (s.lRead + 10) * 2) -/*SEGM*/0x004D004700450053L | *(long*)(s.lpchRead + (s.lRead + 14) * 2) -/*ENT-*/0x002D0054004E0045L | *(long*)(s.lpchRead + (s.lRead + 18) * 2) -/*LENG*/0x0047004E0045004CL | *(long*)(s.lpchRead + (s.lRead + 22) * 2) -/*TH-R*/0x0052002D00480054L | *(long*)(s.lpchRead + (s.lRead + 26) * 2) -/*EQUE*/0x0045005500510045L | *(uint*)(s.lpchRead + (s.lRead + 30) * 2) -/*ST*/0x00540053u) != 0)
                            s.PushbackXmlLocation("MAXIMUM-SEGMENT-LENGTH-REQUEST");
                        s.lRead += 32;

                        if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*>*/62)
                            s.lRead++;
                        else
                            s.SkipEndTagAttr();
                    }
                }
                s.lEntries--;

                s.SkipWsp();
                // The response tag is one letter longer than the request tag, which shifts every
                // count by one: Reserve(33) and += 32 on entry, then Reserve(34) and += 33 at the
                // end tag.
                s.stack[++s.lEntries] = "MAXIMUM-SEGMENT-LENGTH-RESPONSE";
                s.Reserve(33);
                if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*<*/60 && *(ushort*)(s.lpchRead + (s.lRead + 4) * 2) ==/*I*/73 && (*(long*)(s.lpchRead + (s.lRead + 1) * 2) -/*MAXI*/0x004900580041004DL |
                    *(long*)(s.lpchRead + (s.lRead + 5) * 2) - /*MUM-*/0x002D004D0055004DL | *(long*)(s.lpchRead + (s.lRead + 9) * 2) -/*SEGM*/0x004D004700450053L | *(long*)(s.lpchRead + (s.lRead + 13) * 2) -/*ENT-*/0x002D0054004E0045L | *(long*)(s.lpchRead + (s.lRead + 17) * 2) -/*LENG*/0x0047004E0045004CL | *(long*)(s.lpchRead + (s.lRead + 21) * 2) -/*TH-R*/0x0052002D00480054L | *(long*)(s.lpchRead + (s.lRead + 25) * 2) -/*ESPO*/0x004F005000530045L | *(uint*)(s.lpchRead + (s.lRead + 29) * 2) -/*NS*/0x0053004Eu | (uint)(*(ushort*)(s.lpchRead + (s.lRead + 31) * 2) -/*E*/69)) == 0 && s.sFind(32))
                {
                    s.lRead += 32;
                    e.m_MAXIMUM_SEGMENT_LENGTH_RESPONSE = POSITIVE_INTEGER.FromXml(s, out bool bLocalScanEndTag);
                    if (bLocalScanEndTag)
                    {
                        s.Reserve(34);
                        if ((*(uint*)(s.lpchRead + s.lRead * 2) -/*</*/0x002F003Cu | *(long*)(s.lpchRead + (s.lRead + 2) * 2) -/*MAXI*/0x004900580041004DL |
                            *(long*)(s.lpchRead + (s.lRead + 6) * 2) -/*MUM-*/0x002D004D0055004DL | *(long*)(s.lpchRead + (s.lRead + 10) * 2) -/*SEGM*/0x004D004700450053L | *(long*)(s.lpchRead + (s.lRead + 14) * 2) -/*ENT-*/0x002D0054004E0045L | *(long*)(s.lpchRead + (s.lRead + 18) * 2) -/*LENG*/0x0047004E0045004CL | *(long*)(s.lpchRead + (s.lRead + 22) * 2) -/*TH-R*/0x0052002D00480054L | *(long*)(s.lpchRead + (s.lRead + 26) * 2) -/*ESPO*/0x004F005000530045L | *(uint*)(s.lpchRead + (s.lRead + 30) * 2) -/*NS*/0x0053004Eu | (uint)(*(ushort*)(s.lpchRead + (s.lRead + 32) * 2) -/*E*/69)) != 0)
                            s.PushbackXmlLocation("MAXIMUM-SEGMENT-LENGTH-RESPONSE");
                        s.lRead += 33;

                        if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*>*/62)
                            s.lRead++;
                        else
                            s.SkipEndTagAttr();
                    }
                }
                s.lEntries--;

                s.SkipWsp();
                // METHOD-ID is parsed as a POSITIVE_INTEGER like the segment lengths. With '<' the
                // tag is ten characters, so the cursor moves by ten.
                s.stack[++s.lEntries] = "METHOD-ID";
                s.Reserve(11);
                if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*<*/60 && *(ushort*)(s.lpchRead + (s.lRead + 4) * 2) ==/*H*/72 && (*(long*)(s.lpchRead + (s.lRead + 1) * 2) -/*METH*/0x004800540045004DL |
                    *(long*)(s.lpchRead + (s.lRead + 5) * 2) - /*OD-I*/0x0049002D0044004FL | (uint)(*(ushort*)(s.lpchRead + (s.lRead + 9) * 2) -/*D*/68)) == 0 && s.sFind(10))
                {
                    s.lRead += 10;
                    e.m_METHOD_ID = POSITIVE_INTEGER.FromXml(s, out bool bLocalScanEndTag);
                    if (bLocalScanEndTag)
                    {
                        s.Reserve(12);
                        if ((*(uint*)(s.lpchRead + s.lRead * 2) -/*</*/0x002F003Cu | *(long*)(s.lpchRead + (s.lRead + 2) * 2) -/*METH*/0x004800540045004DL |
                            *(long*)(s.lpchRead + (s.lRead + 6) * 2) -/*OD-I*/0x0049002D0044004FL | (uint)(*(ushort*)(s.lpchRead + (s.lRead + 10) * 2) -/*D*/68)) != 0)
                            s.PushbackXmlLocation("METHOD-ID");
                        s.lRead += 11;

                        if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*>*/62)
                            s.lRead++;
                        else
                            s.SkipEndTagAttr();
                    }
                }
                s.lEntries--;

                s.SkipWsp();
                // SEPARATION-TIME-REQUEST and SEPARATION-TIME-RESPONSE diverge at the compare at
                // offset 17 (REQU versus RESP). Both are read as TIME_VALUE.
                s.stack[++s.lEntries] = "SEPARATION-TIME-REQUEST";
                s.Reserve(25);
                if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*<*/60 && *(ushort*)(s.lpchRead + (s.lRead + 4) * 2) ==/*A*/65 && (*(long*)(s.lpchRead + (s.lRead + 1) * 2) -/*SEPA*/0x0041005000450053L |
                    *(long*)(s.lpchRead + (s.lRead + 5) * 2) - /*RATI*/0x0049005400410052L | *(long*)(s.lpchRead + (s.lRead + 9) * 2) -/*ON-T*/0x0054002D004E004FL | *(long*)(s.lpchRead + (s.lRead + 13) * 2) -/*IME-*/0x002D0045004D0049L | *(long*)(s.lpchRead + (s.lRead + 17) * 2) -/*REQU*/0x0055005100450052L | *(uint*)(s.lpchRead + (s.lRead + 21) * 2) -/*ES*/0x00530045u | (uint)(*(ushort*)(s.lpchRead + (s.lRead + 23) * 2) -/*T*/84)) == 0 && s.sFind(24))
                {
                    s.lRead += 24;
                    e.m_SEPARATION_TIME_REQUEST = TIME_VALUE.FromXml(s, out bool bLocalScanEndTag);
                    if (bLocalScanEndTag)
                    {
                        s.Reserve(26);
                        if ((*(uint*)(s.lpchRead + s.lRead * 2) -/*</*/0x002F003Cu | *(long*)(s.lpchRead + (s.lRead + 2) * 2) -/*SEPA*/0x0041005000450053L |
                            *(long*)(s.lpchRead + (s.lRead + 6) * 2) -/*RATI*/0x0049005400410052L | *(long*)(s.lpchRead + (s.lRead + 10) * 2) -/*ON-T*/0x0054002D004E004FL | *(long*)(s.lpchRead + (s.lRead + 14) * 2) -/*IME-*/0x002D0045004D0049L | *(long*)(s.lpchRead + (s.lRead + 18) * 2) -/*REQU*/0x0055005100450052L | *(uint*)(s.lpchRead + (s.lRead + 22) * 2) -/*ES*/0x00530045u | (uint)(*(ushort*)(s.lpchRead + (s.lRead + 24) * 2) -/*T*/84)) != 0)
                            s.PushbackXmlLocation("SEPARATION-TIME-REQUEST");
                        s.lRead += 25;

                        if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*>*/62)
                            s.lRead++;
                        else
                            s.SkipEndTagAttr();
                    }
                }
                s.lEntries--;

                s.SkipWsp();
                // SEPARATION-TIME-RESPONSE has 24 letters, exactly six longs from offset 1, so no
                // uint or single-character tail is needed.
                s.stack[++s.lEntries] = "SEPARATION-TIME-RESPONSE";
                s.Reserve(26);
                if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*<*/60 && *(ushort*)(s.lpchRead + (s.lRead + 4) * 2) ==/*A*/65 && (*(long*)(s.lpchRead + (s.lRead + 1) * 2) -/*SEPA*/0x0041005000450053L |
                    *(long*)(s.lpchRead + (s.lRead + 5) * 2) - /*RATI*/0x0049005400410052L | *(long*)(s.lpchRead + (s.lRead + 9) * 2) -/*ON-T*/0x0054002D004E004FL | *(long*)(s.lpchRead + (s.lRead + 13) * 2) -/*IME-*/0x002D0045004D0049L | *(long*)(s.lpchRead + (s.lRead + 17) * 2) -/*RESP*/0x0050005300450052L | *(long*)(s.lpchRead + (s.lRead + 21) * 2) -/*ONSE*/0x00450053004E004FL) == 0 && s.sFind(25))
                {
                    s.lRead += 25;
                    e.m_SEPARATION_TIME_RESPONSE = TIME_VALUE.FromXml(s, out bool bLocalScanEndTag);
                    if (bLocalScanEndTag)
                    {
                        s.Reserve(27);
                        if ((*(uint*)(s.lpchRead + s.lRead * 2) -/*</*/0x002F003Cu | *(long*)(s.lpchRead + (s.lRead + 2) * 2) -/*SEPA*/0x0041005000450053L |
                            *(long*)(s.lpchRead + (s.lRead + 6) * 2) -/*RATI*/0x0049005400410052L | *(long*)(s.lpchRead + (s.lRead + 10) * 2) -/*ON-T*/0x0054002D004E004FL | *(long*)(s.lpchRead + (s.lRead + 14) * 2) -/*IME-*/0x002D0045004D0049L | *(long*)(s.lpchRead + (s.lRead + 18) * 2) -/*RESP*/0x0050005300450052L | *(long*)(s.lpchRead + (s.lRead + 22) * 2) -/*ONSE*/0x00450053004E004FL) != 0)
                            s.PushbackXmlLocation("SEPARATION-TIME-RESPONSE");
                        s.lRead += 26;

                        if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*>*/62)
                            s.lRead++;
                        else
                            s.SkipEndTagAttr();
                    }
                }
                s.lEntries--;

                s.SkipWsp();
                // TRANSPORT-PROTOCOL is the last child probed. The enum type's own FromXml reads
                // its value from the content.
                s.stack[++s.lEntries] = "TRANSPORT-PROTOCOL";
                s.Reserve(20);
                if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*<*/60 && *(ushort*)(s.lpchRead + (s.lRead + 4) * 2) ==/*N*/78 && (*(long*)(s.lpchRead + (s.lRead + 1) * 2) -/*TRAN*/0x004E004100520054L |
                    *(long*)(s.lpchRead + (s.lRead + 5) * 2) - /*SPOR*/0x0052004F00500053L | *(long*)(s.lpchRead + (s.lRead + 9) * 2) -/*T-PR*/0x00520050002D0054L | *(long*)(s.lpchRead + (s.lRead + 13) * 2) -/*OTOC*/0x0043004F0054004FL | *(uint*)(s.lpchRead + (s.lRead + 17) * 2) -/*OL*/0x004C004Fu) == 0 && s.sFind(19))
                {
                    s.lRead += 19;
                    e.m_TRANSPORT_PROTOCOL = TRANSPORT_LAYER_PROTOCOL_ENUM.FromXml(s, out bool bLocalScanEndTag);
                    if (bLocalScanEndTag)
                    {
                        s.Reserve(21);
                        if ((*(uint*)(s.lpchRead + s.lRead * 2) -/*</*/0x002F003Cu | *(long*)(s.lpchRead + (s.lRead + 2) * 2) -/*TRAN*/0x004E004100520054L |
                            *(long*)(s.lpchRead + (s.lRead + 6) * 2) -/*SPOR*/0x0052004F00500053L | *(long*)(s.lpchRead + (s.lRead + 10) * 2) -/*T-PR*/0x00520050002D0054L | *(long*)(s.lpchRead + (s.lRead + 14) * 2) -/*OTOC*/0x0043004F0054004FL | *(uint*)(s.lpchRead + (s.lRead + 18) * 2) -/*OL*/0x004C004Fu) != 0)
                            s.PushbackXmlLocation("TRANSPORT-PROTOCOL");
                        s.lRead += 20;

                        if (*(ushort*)(s.lpchRead + s.lRead * 2) ==/*>*/62)
                            s.lRead++;
                        else
                            s.SkipEndTagAttr();
                    }
                }
                // After the last pop, whitespace before this element's closing tag is skipped. The
                // closing tag itself is left for the caller, as bScanEndTag signals.
                s.lEntries--;
                s.SkipWsp();
            }
            else
            {
                // '/>' path: no child probe runs, so none of the child fields is assigned here.
                // The SHORT-NAME requirement is enforced only on the content path.
                s.SkipWsp();
            }
            
            // Returns with the cursor at the next non-whitespace character. When bScanEndTag is
            // true, the caller must still read "</" followed by the tag name.
            return e;
        }
    }
}

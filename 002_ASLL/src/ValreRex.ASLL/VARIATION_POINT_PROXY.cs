/*
 * Converts one VARIATION-POINT-PROXY XML element into this object and back. Writing runs from
 * ToXml into WriteXml, which emits the start tag with its S, T and UUID attributes, then each
 * non-null child in a fixed order, then the end tag. Reading runs from the string FromXml into the
 * scanner-based FromXml. That method first loops over the start tag's attributes. It then tries
 * each known child element once, in the same order, by comparing 16-bit characters at the
 * scanner's index, and hands each child's body to that child type's FromXml. Both directions call
 * XmlEscape.Init first, and a child is read only when it appears in its place in that sequence.
 */
using ValreRex.Xml.Dialects.File_VARIATION_POINT_PROXY;
            using System;
namespace ValreRex.ASLL
{
    public partial class VARIATION_POINT_PROXY : ARIdentifiable {
        /// <summary>
        /// Each of these six fields holds one optional child element. A null field is skipped by
        /// WriteXml, and it stays null after FromXml when the child is absent or when its start tag
        /// is closed by the header scan without a body.
        /// </summary>
        protected VARIATION_POINT_PROXYSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
        /// <summary>
        /// Unlike its neighbours, CONDITION-ACCESS is stored as the shared CONDITION_BY_FORMULA
        /// type, not as a VARIATION_POINT_PROXY-prefixed type. WriteXml passes
        /// "CONDITION-BY-FORMULA" as its type name.
        /// </summary>
        protected CONDITION_BY_FORMULA m_CONDITION_ACCESS = null;
        protected VARIATION_POINT_PROXYIMPLEMENTATION_DATA_TYPE_REF m_IMPLEMENTATION_DATA_TYPE_REF = null;
        protected VARIATION_POINT_PROXYPOST_BUILD_VALUE_ACCESS_REF m_POST_BUILD_VALUE_ACCESS_REF = null;
        protected VARIATION_POINT_PROXYPOST_BUILD_VARIANT_CONDITIONS m_POST_BUILD_VARIANT_CONDITIONS = null;
        protected VARIATION_POINT_PROXYVALUE_ACCESS m_VALUE_ACCESS = null;

        /// <summary>
        /// The accessors read and write the backing fields directly, with no checks. Assigning null
        /// removes that child from the next WriteXml output.
        /// </summary>
        public VARIATION_POINT_PROXYSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
        public CONDITION_BY_FORMULA CONDITION_ACCESS { get => m_CONDITION_ACCESS; set => m_CONDITION_ACCESS = value; }
        public VARIATION_POINT_PROXYIMPLEMENTATION_DATA_TYPE_REF IMPLEMENTATION_DATA_TYPE_REF { get => m_IMPLEMENTATION_DATA_TYPE_REF; set => m_IMPLEMENTATION_DATA_TYPE_REF = value; }
        public VARIATION_POINT_PROXYPOST_BUILD_VALUE_ACCESS_REF POST_BUILD_VALUE_ACCESS_REF { get => m_POST_BUILD_VALUE_ACCESS_REF; set => m_POST_BUILD_VALUE_ACCESS_REF = value; }
        public VARIATION_POINT_PROXYPOST_BUILD_VARIANT_CONDITIONS POST_BUILD_VARIANT_CONDITIONS { get => m_POST_BUILD_VARIANT_CONDITIONS; set => m_POST_BUILD_VARIANT_CONDITIONS = value; }
        public VARIATION_POINT_PROXYVALUE_ACCESS VALUE_ACCESS { get => m_VALUE_ACCESS; set => m_VALUE_ACCESS = value; }

        /// <summary>
        /// This is the top-level entry for writing. It prepares escaping, writes the element, and
        /// ends the output with a CR LF pair after the closing tag.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // WriteXml does not call XmlEscape.Init itself, so this entry point must do it before
            // any AppendEscaped call in the tree below.
            XmlEscape.Init();
            WriteXml(sbXml, sTag, sType);
            // The line break follows the end tag written by WriteXml. Nested calls to WriteXml do
            // not get this break, because only this outer method appends it.
            sbXml.Append((char)13, (char)10);
        }

        /// <summary>
        /// This method writes the element under the caller's tag name. sType is the type name the
        /// caller expects at that position and is compared only against "VARIATION-POINT-PROXY" to
        /// decide whether xsi:type is needed.
        /// </summary>
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // This size estimate counts the tag name once and each non-null attribute value at 8
            // per character, since those values pass through AppendEscaped, plus fixed amounts for
            // the markup. For example, a 21-character tag with S and T null and a 36-character
            // UUID gives 5+21+5+0+5+0+8+288+21+12 = 365.
            int nSize = 5
                + sTag.Length + 5
                + (m_S != null ? (m_S.Length) * 8 : 0) + 5
                + (m_T != null ? (m_T.Length) * 8 : 0) + 8
                + (m_UUID != null ? (m_UUID.Length) * 8 : 0) + 21
                + 12;
            // The estimate is handed to Realloc once, before any text is appended for this
            // element. The children reserve for themselves in their own ToXml calls.
            sbXml.Realloc((UInt32)nSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this class's
            // type. Calling with sType equal to "VARIATION-POINT-PROXY" yields a bare start tag.
            if (sType != "VARIATION-POINT-PROXY")
            {
                sbXml.Append(" xsi:type=\"VARIATION-POINT-PROXY\"");
            }
            // The attributes are written in the order S, T, UUID. A null value omits the attribute
            // entirely, while an empty string still writes it with empty quotes.
            if (m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if (m_UUID != null) {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('\"');
            }
            // The start tag closes with '>' and a CR LF. The element is always written in open and
            // close form, even when every child is null.
            sbXml.Append('>', (char)13, (char)10);
            // FromXml throws MissingMandatoryElement when SHORT-NAME is absent, so a proxy that
            // must be read back needs m_SHORT_NAME set. Here it is written only if non-null.
            if (m_SHORT_NAME != null) {
                m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
            }
            // The children from here on must stay in the same order that FromXml tries them. The
            // reader looks for each name once, in sequence, so reordering these calls breaks
            // reading the output back.
            if(m_SHORT_NAME_FRAGMENTS != null)
            {
                // This child type's ToXml takes only a tag name, with no type argument. The same
                // two-argument form is used for ANNOTATIONS, POST-BUILD-VARIANT-CONDITIONS and
                // VALUE-ACCESS.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
            }

            if(m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
            }
            if(m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if(m_INTRODUCTION != null)
            { 
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if(m_ANNOTATIONS != null)
            { 
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            // The nine children before this one share one ordering, and the four from here down
            // are specific to this class. FromXml reads them in the same sequence.
            if (m_CONDITION_ACCESS != null)
            {
                m_CONDITION_ACCESS.ToXml(sbXml, "CONDITION-ACCESS", "CONDITION-BY-FORMULA");
            }
            if (m_IMPLEMENTATION_DATA_TYPE_REF != null)
            {
                // The second argument joins the owning class name with the element name, and it
                // matches the name of the C# type in the field.
                m_IMPLEMENTATION_DATA_TYPE_REF.ToXml(sbXml, "IMPLEMENTATION-DATA-TYPE-REF","VARIATION-POINT-PROXYIMPLEMENTATION-DATA-TYPE-REF");
            }
            if (m_POST_BUILD_VALUE_ACCESS_REF != null)
            {
                m_POST_BUILD_VALUE_ACCESS_REF.ToXml(sbXml, "POST-BUILD-VALUE-ACCESS-REF", "VARIATION-POINT-PROXYPOST-BUILD-VALUE-ACCESS-REF");
            }
            if (m_POST_BUILD_VARIANT_CONDITIONS != null)
            {
                m_POST_BUILD_VARIANT_CONDITIONS.ToXml(sbXml, "POST-BUILD-VARIANT-CONDITIONS");
            }
            if (m_VALUE_ACCESS != null)
            {
                m_VALUE_ACCESS.ToXml(sbXml,"VALUE-ACCESS");
            }
            // The closing tag uses the same sTag as the start tag, so a proxy written under a
            // different tag name is closed consistently.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// This method parses a string whose root element is expected to be VARIATION-POINT-PROXY.
        /// It returns the populated object, or throws XmlScanException on a duplicate attribute or
        /// a missing SHORT-NAME.
        /// </summary>
        public static VARIATION_POINT_PROXY FromXml(string sXml) {
            XmlEscape.Init();
            // The scanner is created over the input with the expected root name and is disposed by
            // the using block once parsing returns or throws.
            using( global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml,"VARIATION-POINT-PROXY",false))
            {

                // The out flag is discarded. This overload returns after the last child slot and
                // leaves the root's closing tag to no further step.
                return FromXml(scanner, out _);
            }
        }

        /// <summary>
        /// This method parses one proxy element starting at the scanner's current index, inside the
        /// start tag just after its name. bScanEndTag is true when the element had a body, so the
        /// caller must still match the closing tag. It is false when the header scan reported the
        /// tag as closed.
        /// </summary>
        internal static unsafe VARIATION_POINT_PROXY FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            VARIATION_POINT_PROXY obj = new VARIATION_POINT_PROXY();

            // These three flags track which attributes have already been read, so a second S, T or
            // UUID raises DuplicateXmlHeaderTag instead of silently overwriting the first value.
            bool bHasS=false;
            bool bHasT=false;
            bool bHasUUID=false;
            // This loop reads one attribute per pass and runs until '>' or "/>" is seen. Each test
            // compares characters at s.index through pointer casts: a uint covers two chars, a
            // long four, and the low 16 bits hold the first char.
            while (true)
            {
                s.StartElementContent();
                // The argument 5 matches the longest text compared in this pass, "UUID=", which is
                // five chars. Align is called before the raw reads below.
                s.Align(5);
                // expected is set to the name being tried before each test, so the scanner carries
                // the current candidate attribute name.
                s.expected = "S";
                // The uint built from 'S' and '='<<16 equals the two chars "S=" read as one 32-bit
                // value. The match therefore also requires '=' directly after the name.
                if (*(uint*)(s.Pointer + s.index) == ('S' | ((uint)'=' << 16)))
                {
                    // This skips the two chars of "S=", so ScanXmlString starts at the value. The
                    // duplicate check runs before the value is scanned.
                    s.index += 2;
                    if (bHasS)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateXmlHeaderTag, "S", s.position);
                    obj.m_S   = s.ScanXmlString();
                    bHasS=true;
                }
                else
                {
                    s.expected = "T";
                    // This is the same two-char test as for S, here matching "T=".
                    if (*(uint*)(s.Pointer + s.index) == ('T' | ((uint)'=' << 16)))
                    {
                        s.index += 2;
                        if (bHasT)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateXmlHeaderTag, "T", s.position);
                        obj.m_T   = s.ScanXmlString();
                        bHasT=true;
                    }
                    else
                    {
                        s.expected = "UUID";
                        // The first char is tested alone as a quick reject. The long XOR then
                        // checks "UUID", and the ushort XOR checks '=' at index+4. The OR of the
                        // XORs is zero only when all five chars match.
                        if (*(ushort*)(s.Pointer + s.index) == 'U' &&
                            ((*(long*)(s.Pointer + s.index) ^
                              ('U' | (long)'U' << 16 | (long)'I' << 32 | (long)'D' << 48)) |
                             (*(ushort*)(s.Pointer + s.index + 4) ^ '=')) == 0)
                        {
                            // This skips the five chars "UUID=", then scans the value the same way
                            // as for S and T.
                            s.index += 5;
                            if (bHasUUID)
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateXmlHeaderTag, "UUID", s.position);
                            obj.m_UUID   = s.ScanXmlString();
                            bHasUUID=true;
                        }
                        else
                        {
                            // A '>' or a "/>" sequence ends the attribute list. Anything else that
                            // is not S, T or UUID is passed to SkipUnknownAttribute, and the loop
                            // continues.
                            if (*(ushort*)(s.Pointer + s.index) == '>' ||
                                (*(ushort*)(s.Pointer + s.index) == '/' &&
                                 *(ushort*)(s.Pointer + s.index + 1) == '>'))
                                break;
                            //Unknown attribute
                            s.SkipUnknownAttribute();
                        }
                    }
                }
            }
            // expected is cleared once attribute scanning is over, so it no longer names an
            // attribute.
            s.expected= null;
            // On '>' the element has a body, so it is consumed and bScanEndTag stays true.
            // Otherwise ScanEndInclElementInHeader decides, and a false result means no body or
            // children are read at all.
            bScanEndTag= true;
            if(*(ushort*)(s.Pointer+s.index) == (('>')))
                s.index++;
            else
                bScanEndTag = s.ScanEndInclElementInHeader();
            if (bScanEndTag )
            {
                // Each child slot follows the same pattern. The element name is pushed on
                // elevStack at elev+1 and popped after the slot, whether or not the child was
                // found.
                s.StartElementContent();
                s.elev++;
                s.elevStack[s.elev] = "SHORT-NAME";
                // This requests 12: the 11 chars of "<SHORT-NAME" compared below, plus one. The
                // end-tag check later requests 13 for the 12 chars of "</SHORT-NAME".
                s.Align(12);

                // The char at index+4 ('R' in "<SHOR") is checked first as a quick reject. The XOR
                // chunks then cover chars 1 to 10. Because these chars also start
                // "<SHORT-NAME-FRAGMENTS", the tag is accepted only when TryScanAlignedText(11)
                // also returns true. If this slot does not match, the else branch throws
                // MissingMandatoryElement.
                if (*(ushort*)(s.Pointer+s.index) == (('<')) &&
                    *(ushort*)(s.Pointer + s.index + 4) == (('R')) &&
                    ((*(long*)(s.Pointer + s.index + 1) ^ 
                      ('S' | (long)'H' << 16 | (long)'O' << 32 | (long)'R' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 5) ^ 
                      ('T' | (long)'-' << 16 | (long)'N' << 32 | (long)'A' << 48)) | 
                     (*(uint*)(s.Pointer + s.index + 9) ^ 
                      ('M' | (uint)'E' << 16))) == 0 &&
                     s.TryScanAlignedText(11))
                {
                    // The index moves past the 11 chars of "<SHORT-NAME" before IDENTIFIER.FromXml
                    // continues inside the child's start tag.
                    s.index+=11;
                    bool bState;
                    obj.m_SHORT_NAME = IDENTIFIER.FromXml(s,out bState);
                    // bState follows the same contract as bScanEndTag. When it is true, the child
                    // had a body, and its closing tag is matched here. When it is false, nothing
                    // more is read for this slot.
                    if( bState )
                    {
                        s.Align(13);
                        // The first uint matches "</", and the remaining chunks match "SHORT-NAME"
                        // at index+2. Any nonzero XOR sends the scanner to XmlScanEndTagEx with
                        // the expected name.
                        if(((*(uint*)(s.Pointer + s.index) ^ 
                             ('<' | (uint)'/' << 16)) | 
                            (*(long*)(s.Pointer + s.index + 2) ^ 
                             ('S' | (long)'H' << 16 | (long)'O' << 32 | (long)'R' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 6) ^ 
                             ('T' | (long)'-' << 16 | (long)'N' << 32 | (long)'A' << 48)) | 
                            (*(uint*)(s.Pointer + s.index + 10) ^ 
                             ('M' | (uint)'E' << 16))) != 0)
                            s.XmlScanEndTagEx("SHORT-NAME");
                        // The index advances by 12, the length of "</SHORT-NAME". The closing '>'
                        // is then consumed directly, or ScanEndElementInclToken handles whatever
                        // follows the name.
                        s.index += 12;
                        if(*(ushort*)(s.Pointer+s.index) == (('>')))
                            s.index++;
                        else
                            s.ScanEndElementInclToken();
                    }
                }
                else
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingMandatoryElement,"SHORT-NAME", s.position);
                // Popping here restores elev to its value before the slot. The next slot pushes
                // its own name at the same depth.
                s.elev--;

                s.StartElementContent();
                s.elev++;
                s.elevStack[s.elev] = "SHORT-NAME-FRAGMENTS";
                // This is the longest name so far: "<SHORT-NAME-FRAGMENTS" is 21 chars, so Align
                // receives 22, and 23 for the closing form.
                s.Align(22);

                // Five long chunks at offsets 1, 5, 9, 13 and 17 cover the 20 chars of the name,
                // each four chars wide. This slot is optional, so no match simply leaves the field
                // null.
                if (*(ushort*)(s.Pointer+s.index) == (('<')) &&
                    *(ushort*)(s.Pointer + s.index + 4) == (('R')) &&
                    ((*(long*)(s.Pointer + s.index + 1) ^ 
                      ('S' | (long)'H' << 16 | (long)'O' << 32 | (long)'R' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 5) ^ 
                      ('T' | (long)'-' << 16 | (long)'N' << 32 | (long)'A' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 9) ^ 
                      ('M' | (long)'E' << 16 | (long)'-' << 32 | (long)'F' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 13) ^ 
                      ('R' | (long)'A' << 16 | (long)'G' << 32 | (long)'M' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 17) ^ 
                      ('E' | (long)'N' << 16 | (long)'T' << 32 | (long)'S' << 48))) == 0 &&
                       s.TryScanAlignedText(21))
                {
                    // The index skips all 21 chars of "<SHORT-NAME-FRAGMENTS" before the child
                    // parser starts.
                    s.index+=21;
                    bool bState;
                    obj.m_SHORT_NAME_FRAGMENTS = VARIATION_POINT_PROXYSHORT_NAME_FRAGMENTS.FromXml(s,out bState);
                    if( bState )
                    {
                        s.Align(23);
                        if(((*(uint*)(s.Pointer + s.index) ^ 
                             ('<' | (uint)'/' << 16)) | 
                            (*(long*)(s.Pointer + s.index + 2) ^ 
                             ('S' | (long)'H' << 16 | (long)'O' << 32 | (long)'R' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 6) ^ 
                             ('T' | (long)'-' << 16 | (long)'N' << 32 | (long)'A' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 10) ^ 
                             ('M' | (long)'E' << 16 | (long)'-' << 32 | (long)'F' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 14) ^ 
                             ('R' | (long)'A' << 16 | (long)'G' << 32 | (long)'M' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 18) ^ 
                             ('E' | (long)'N' << 16 | (long)'T' << 32 | (long)'S' << 48))) != 0)
                            s.XmlScanEndTagEx("SHORT-NAME-FRAGMENTS");
                        // This skips "</SHORT-NAME-FRAGMENTS", which is 22 chars, then the closing
                        // '>' in the same way as the other slots.
                        s.index += 22;
                        if(*(ushort*)(s.Pointer+s.index) == (('>')))
                            s.index++;
                        else
                            s.ScanEndElementInclToken();
                    }
                }
                s.elev--;

                s.StartElementContent();
                s.elev++;
                s.elevStack[s.elev] = "LONG-NAME";
                // "<LONG-NAME" is 10 chars, so this requests 11. Its odd length ends the compare
                // with a single ushort for the final 'E'.
                s.Align(11);

                // The char at index+4 is 'G' (from "<LONG"). Longs at +1 and +5 cover "LONG" and
                // "-NAM", and the ushort at +9 covers 'E'.
                if (*(ushort*)(s.Pointer+s.index) == (('<')) &&
                    *(ushort*)(s.Pointer + s.index + 4) == (('G')) &&
                    ((*(long*)(s.Pointer + s.index + 1) ^ 
                      ('L' | (long)'O' << 16 | (long)'N' << 32 | (long)'G' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 5) ^ 
                      ('-' | (long)'N' << 16 | (long)'A' << 32 | (long)'M' << 48)) | 
                     (*(ushort*)(s.Pointer + s.index + 9) ^ 'E')) == 0 &&
                     s.TryScanAlignedText(10))
                {
                    s.index+=10;
                    bool bState;
                    // The parsed value is stored in m_LONG_NAME, which WriteXml emits with type
                    // MULTILANGUAGE-LONG-NAME.
                    obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s,out bState);
                    if( bState )
                    {
                        s.Align(12);
                        if(((*(uint*)(s.Pointer + s.index) ^ 
                             ('<' | (uint)'/' << 16)) | 
                            (*(long*)(s.Pointer + s.index + 2) ^ 
                             ('L' | (long)'O' << 16 | (long)'N' << 32 | (long)'G' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 6) ^ 
                             ('-' | (long)'N' << 16 | (long)'A' << 32 | (long)'M' << 48)) | 
                            (*(ushort*)(s.Pointer + s.index + 10) ^ 'E')) != 0)
                            s.XmlScanEndTagEx("LONG-NAME");
                        // This skips the 11 chars of "</LONG-NAME" and then the closing bracket.
                        s.index += 11;
                        if(*(ushort*)(s.Pointer+s.index) == (('>')))
                            s.index++;
                        else
                            s.ScanEndElementInclToken();
                    }
                }
                s.elev--;

                s.StartElementContent();
                s.elev++;
                s.elevStack[s.elev] = "DESC";
                // "<DESC" is five chars. One long at index+1 covers the whole name, and index+4
                // ('C') is the quick test.
                s.Align(6);

                if (*(ushort*)(s.Pointer+s.index) == (('<')) &&
                    *(ushort*)(s.Pointer + s.index + 4) == (('C')) &&
                    (*(long*)(s.Pointer + s.index + 1) ^ 
                     ('D' | (long)'E' << 16 | (long)'S' << 32 | (long)'C' << 48)) == 0 &&
                     s.TryScanAlignedText(5))
                {
                    s.index+=5;
                    bool bState;
                    obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s,out bState);
                    if( bState )
                    {
                        s.Align(7);
                        if(((*(uint*)(s.Pointer + s.index) ^ 
                             ('<' | (uint)'/' << 16)) | 
                            (*(long*)(s.Pointer + s.index + 2) ^ 
                             ('D' | (long)'E' << 16 | (long)'S' << 32 | (long)'C' << 48))) != 0)
                            s.XmlScanEndTagEx("DESC");
                        // The index advances by 6 for "</DESC", which the uint "</" and one long
                        // checked above.
                        s.index += 6;
                        if(*(ushort*)(s.Pointer+s.index) == (('>')))
                            s.index++;
                        else
                            s.ScanEndElementInclToken();
                    }
                }
                s.elev--;

                s.StartElementContent();
                s.elev++;
                s.elevStack[s.elev] = "CATEGORY";
                s.Align(10);

                // "<CATEGORY" spans 9 chars. The quick test is 'E' at index+4, and two longs cover
                // "CATE" and "GORY".
                if (*(ushort*)(s.Pointer+s.index) == (('<')) &&
                    *(ushort*)(s.Pointer + s.index + 4) == (('E')) &&
                    ((*(long*)(s.Pointer + s.index + 1) ^ 
                      ('C' | (long)'A' << 16 | (long)'T' << 32 | (long)'E' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 5) ^ 
                      ('G' | (long)'O' << 16 | (long)'R' << 32 | (long)'Y' << 48))) == 0 &&
                       s.TryScanAlignedText(9))
                {
                    s.index+=9;
                    bool bState;
                    // CATEGORY_STRING parses the body, and the same type name is passed back by
                    // WriteXml.
                    obj.m_CATEGORY = CATEGORY_STRING.FromXml(s,out bState);
                    if( bState )
                    {
                        s.Align(11);
                        if(((*(uint*)(s.Pointer + s.index) ^ 
                             ('<' | (uint)'/' << 16)) | 
                            (*(long*)(s.Pointer + s.index + 2) ^ 
                             ('C' | (long)'A' << 16 | (long)'T' << 32 | (long)'E' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 6) ^ 
                             ('G' | (long)'O' << 16 | (long)'R' << 32 | (long)'Y' << 48))) != 0)
                            s.XmlScanEndTagEx("CATEGORY");
                        // This skips the 10 chars of "</CATEGORY".
                        s.index += 10;
                        if(*(ushort*)(s.Pointer+s.index) == (('>')))
                            s.index++;
                        else
                            s.ScanEndElementInclToken();
                    }
                }
                s.elev--;

                s.StartElementContent();
                s.elev++;
                s.elevStack[s.elev] = "ADMIN-DATA";
                s.Align(12);

                // "<ADMIN-DATA" is 11 chars, with 'I' at index+4. The last two chars, "TA", are
                // compared as one uint at index+9.
                if (*(ushort*)(s.Pointer+s.index) == (('<')) &&
                    *(ushort*)(s.Pointer + s.index + 4) == (('I')) &&
                    ((*(long*)(s.Pointer + s.index + 1) ^ 
                      ('A' | (long)'D' << 16 | (long)'M' << 32 | (long)'I' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 5) ^ 
                      ('N' | (long)'-' << 16 | (long)'D' << 32 | (long)'A' << 48)) | 
                     (*(uint*)(s.Pointer + s.index + 9) ^ 
                      ('T' | (uint)'A' << 16))) == 0 &&
                     s.TryScanAlignedText(11))
                {
                    s.index+=11;
                    bool bState;
                    // The type name is fully qualified, which avoids any clash with the member
                    // named ADMIN_DATA.
                    obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s,out bState);
                    if( bState )
                    {
                        s.Align(13);
                        if(((*(uint*)(s.Pointer + s.index) ^ 
                             ('<' | (uint)'/' << 16)) | 
                            (*(long*)(s.Pointer + s.index + 2) ^ 
                             ('A' | (long)'D' << 16 | (long)'M' << 32 | (long)'I' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 6) ^ 
                             ('N' | (long)'-' << 16 | (long)'D' << 32 | (long)'A' << 48)) | 
                            (*(uint*)(s.Pointer + s.index + 10) ^ 
                             ('T' | (uint)'A' << 16))) != 0)
                            s.XmlScanEndTagEx("ADMIN-DATA");
                        // The index advances by 12 for "</ADMIN-DATA".
                        s.index += 12;
                        if(*(ushort*)(s.Pointer+s.index) == (('>')))
                            s.index++;
                        else
                            s.ScanEndElementInclToken();
                    }
                }
                s.elev--;

                s.StartElementContent();
                s.elev++;
                s.elevStack[s.elev] = "INTRODUCTION";
                s.Align(14);

                // "<INTRODUCTION" is 13 chars and splits evenly into three longs after '<'. The
                // quick test is 'R' at index+4.
                if (*(ushort*)(s.Pointer+s.index) == (('<')) &&
                    *(ushort*)(s.Pointer + s.index + 4) == (('R')) &&
                    ((*(long*)(s.Pointer + s.index + 1) ^ 
                      ('I' | (long)'N' << 16 | (long)'T' << 32 | (long)'R' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 5) ^ 
                      ('O' | (long)'D' << 16 | (long)'U' << 32 | (long)'C' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 9) ^ 
                      ('T' | (long)'I' << 16 | (long)'O' << 32 | (long)'N' << 48))) == 0 &&
                       s.TryScanAlignedText(13))
                {
                    s.index+=13;
                    bool bState;
                    // DOCUMENTATION_BLOCK parses the body, which matches the type name WriteXml
                    // passes for this child.
                    obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s,out bState);
                    if( bState )
                    {
                        s.Align(15);
                        if(((*(uint*)(s.Pointer + s.index) ^ 
                             ('<' | (uint)'/' << 16)) | 
                            (*(long*)(s.Pointer + s.index + 2) ^ 
                             ('I' | (long)'N' << 16 | (long)'T' << 32 | (long)'R' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 6) ^ 
                             ('O' | (long)'D' << 16 | (long)'U' << 32 | (long)'C' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 10) ^ 
                             ('T' | (long)'I' << 16 | (long)'O' << 32 | (long)'N' << 48))) != 0)
                            s.XmlScanEndTagEx("INTRODUCTION");
                        // This skips the 14 chars of "</INTRODUCTION".
                        s.index += 14;
                        if(*(ushort*)(s.Pointer+s.index) == (('>')))
                            s.index++;
                        else
                            s.ScanEndElementInclToken();
                    }
                }
                s.elev--;

                s.StartElementContent();
                s.elev++;
                s.elevStack[s.elev] = "ANNOTATIONS";
                s.Align(13);

                // "<ANNOTATIONS" is 12 chars. Longs cover "ANNO" and "TATI", a uint covers "ON",
                // and a ushort covers the final 'S'. The quick test is 'O' at index+4.
                if (*(ushort*)(s.Pointer+s.index) == (('<')) &&
                    *(ushort*)(s.Pointer + s.index + 4) == (('O')) &&
                    ((*(long*)(s.Pointer + s.index + 1) ^ 
                      ('A' | (long)'N' << 16 | (long)'N' << 32 | (long)'O' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 5) ^ 
                      ('T' | (long)'A' << 16 | (long)'T' << 32 | (long)'I' << 48)) | 
                     (*(uint*)(s.Pointer + s.index + 9) ^ 
                      ('O' | (uint)'N' << 16)) | 
                     (*(ushort*)(s.Pointer + s.index + 11) ^ 'S')) == 0 &&
                       s.TryScanAlignedText(12))
                {
                    s.index+=12;
                    bool bState;
                    // The type name is again fully qualified to separate it from the ANNOTATIONS
                    // member.
                    obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s,out bState);
                    if( bState )
                    {
                        s.Align(14);
                        if(((*(uint*)(s.Pointer + s.index) ^ 
                             ('<' | (uint)'/' << 16)) | 
                            (*(long*)(s.Pointer + s.index + 2) ^ 
                             ('A' | (long)'N' << 16 | (long)'N' << 32 | (long)'O' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 6) ^ 
                             ('T' | (long)'A' << 16 | (long)'T' << 32 | (long)'I' << 48)) | 
                            (*(uint*)(s.Pointer + s.index + 10) ^ 
                             ('O' | (uint)'N' << 16)) | 
                            (*(ushort*)(s.Pointer + s.index + 12) ^ 'S')) != 0)
                            s.XmlScanEndTagEx("ANNOTATIONS");
                        // The index advances by 13 for "</ANNOTATIONS".
                        s.index += 13;
                        if(*(ushort*)(s.Pointer+s.index) == (('>')))
                            s.index++;
                        else
                            s.ScanEndElementInclToken();
                    }
                }
                s.elev--;

                s.StartElementContent();
                s.elev++;
                s.elevStack[s.elev] = "CONDITION-ACCESS";
                s.Align(18);

                // "<CONDITION-ACCESS" is 17 chars, with 'D' at index+4. Four longs cover the
                // 16-char name.
                if (*(ushort*)(s.Pointer+s.index) == (('<')) &&
                    *(ushort*)(s.Pointer + s.index + 4) == (('D')) &&
                    ((*(long*)(s.Pointer + s.index + 1) ^ 
                      ('C' | (long)'O' << 16 | (long)'N' << 32 | (long)'D' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 5) ^ 
                      ('I' | (long)'T' << 16 | (long)'I' << 32 | (long)'O' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 9) ^ 
                      ('N' | (long)'-' << 16 | (long)'A' << 32 | (long)'C' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 13) ^ 
                      ('C' | (long)'E' << 16 | (long)'S' << 32 | (long)'S' << 48))) == 0 &&
                       s.TryScanAlignedText(17))
                {
                    s.index+=17;
                    bool bState;
                    // Only the body goes through CONDITION_BY_FORMULA.FromXml. The surrounding
                    // CONDITION-ACCESS tags are matched here.
                    obj.m_CONDITION_ACCESS = CONDITION_BY_FORMULA.FromXml(s,out bState);
                    if( bState )
                    {
                        s.Align(19);
                        if(((*(uint*)(s.Pointer + s.index) ^ 
                             ('<' | (uint)'/' << 16)) | 
                            (*(long*)(s.Pointer + s.index + 2) ^ 
                             ('C' | (long)'O' << 16 | (long)'N' << 32 | (long)'D' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 6) ^ 
                             ('I' | (long)'T' << 16 | (long)'I' << 32 | (long)'O' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 10) ^ 
                             ('N' | (long)'-' << 16 | (long)'A' << 32 | (long)'C' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 14) ^ 
                             ('C' | (long)'E' << 16 | (long)'S' << 32 | (long)'S' << 48))) != 0)
                            s.XmlScanEndTagEx("CONDITION-ACCESS");
                        // This skips the 18 chars of "</CONDITION-ACCESS".
                        s.index += 18;
                        if(*(ushort*)(s.Pointer+s.index) == (('>')))
                            s.index++;
                        else
                            s.ScanEndElementInclToken();
                    }
                }
                s.elev--;

                s.StartElementContent();
                s.elev++;
                s.elevStack[s.elev] = "IMPLEMENTATION-DATA-TYPE-REF";
                s.Align(30);

                // "<IMPLEMENTATION-DATA-TYPE-REF" is 29 chars, with 'L' at index+4. Seven longs at
                // offsets 1 to 25 cover the 28-char name.
                if (*(ushort*)(s.Pointer+s.index) == (('<')) &&
                    *(ushort*)(s.Pointer + s.index + 4) == (('L')) &&
                    ((*(long*)(s.Pointer + s.index + 1) ^ 
                      ('I' | (long)'M' << 16 | (long)'P' << 32 | (long)'L' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 5) ^ 
                      ('E' | (long)'M' << 16 | (long)'E' << 32 | (long)'N' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 9) ^ 
                      ('T' | (long)'A' << 16 | (long)'T' << 32 | (long)'I' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 13) ^ 
                      ('O' | (long)'N' << 16 | (long)'-' << 32 | (long)'D' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 17) ^ 
                      ('A' | (long)'T' << 16 | (long)'A' << 32 | (long)'-' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 21) ^ 
                      ('T' | (long)'Y' << 16 | (long)'P' << 32 | (long)'E' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 25) ^ 
                      ('-' | (long)'R' << 16 | (long)'E' << 32 | (long)'F' << 48))) == 0 &&
                       s.TryScanAlignedText(29))
                {
                    // The index advances by 29 to sit just after the element name inside its start
                    // tag.
                    s.index+=29;
                    bool bState;
                    obj.m_IMPLEMENTATION_DATA_TYPE_REF = VARIATION_POINT_PROXYIMPLEMENTATION_DATA_TYPE_REF.FromXml(s,out bState);
                    if( bState )
                    {
                        s.Align(31);
                        if(((*(uint*)(s.Pointer + s.index) ^ 
                             ('<' | (uint)'/' << 16)) | 
                            (*(long*)(s.Pointer + s.index + 2) ^ 
                             ('I' | (long)'M' << 16 | (long)'P' << 32 | (long)'L' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 6) ^ 
                             ('E' | (long)'M' << 16 | (long)'E' << 32 | (long)'N' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 10) ^ 
                             ('T' | (long)'A' << 16 | (long)'T' << 32 | (long)'I' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 14) ^ 
                             ('O' | (long)'N' << 16 | (long)'-' << 32 | (long)'D' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 18) ^ 
                             ('A' | (long)'T' << 16 | (long)'A' << 32 | (long)'-' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 22) ^ 
                             ('T' | (long)'Y' << 16 | (long)'P' << 32 | (long)'E' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 26) ^ 
                             ('-' | (long)'R' << 16 | (long)'E' << 32 | (long)'F' << 48))) != 0)
                            s.XmlScanEndTagEx("IMPLEMENTATION-DATA-TYPE-REF");
                        // The index advances by 30 for "</IMPLEMENTATION-DATA-TYPE-REF".
                        s.index += 30;
                        if(*(ushort*)(s.Pointer+s.index) == (('>')))
                            s.index++;
                        else
                            s.ScanEndElementInclToken();
                    }
                }
                s.elev--;

                s.StartElementContent();
                s.elev++;
                s.elevStack[s.elev] = "POST-BUILD-VALUE-ACCESS-REF";
                s.Align(29);

                // Both POST-BUILD slots have 'T' at index+4 and the same first 12 name chars. The
                // long at index+13 ("ALUE" here, "ARIA" for the next slot) is the first to tell
                // them apart. "<POST-BUILD-VALUE-ACCESS-REF" totals 28 chars.
                if (*(ushort*)(s.Pointer+s.index) == (('<')) &&
                    *(ushort*)(s.Pointer + s.index + 4) == (('T')) &&
                    ((*(long*)(s.Pointer + s.index + 1) ^ 
                      ('P' | (long)'O' << 16 | (long)'S' << 32 | (long)'T' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 5) ^ 
                      ('-' | (long)'B' << 16 | (long)'U' << 32 | (long)'I' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 9) ^ 
                      ('L' | (long)'D' << 16 | (long)'-' << 32 | (long)'V' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 13) ^ 
                      ('A' | (long)'L' << 16 | (long)'U' << 32 | (long)'E' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 17) ^ 
                      ('-' | (long)'A' << 16 | (long)'C' << 32 | (long)'C' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 21) ^ 
                      ('E' | (long)'S' << 16 | (long)'S' << 32 | (long)'-' << 48)) | 
                     (*(uint*)(s.Pointer + s.index + 25) ^ 
                      ('R' | (uint)'E' << 16)) | 
                     (*(ushort*)(s.Pointer + s.index + 27) ^ 'F')) == 0 &&
                       s.TryScanAlignedText(28))
                {
                    // The index skips the 28 chars of the start-tag text before the child parser
                    // runs.
                    s.index+=28;
                    bool bState;
                    obj.m_POST_BUILD_VALUE_ACCESS_REF = VARIATION_POINT_PROXYPOST_BUILD_VALUE_ACCESS_REF.FromXml(s,out bState);
                    if( bState )
                    {
                        s.Align(30);
                        if(((*(uint*)(s.Pointer + s.index) ^ 
                             ('<' | (uint)'/' << 16)) | 
                            (*(long*)(s.Pointer + s.index + 2) ^ 
                             ('P' | (long)'O' << 16 | (long)'S' << 32 | (long)'T' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 6) ^ 
                             ('-' | (long)'B' << 16 | (long)'U' << 32 | (long)'I' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 10) ^ 
                             ('L' | (long)'D' << 16 | (long)'-' << 32 | (long)'V' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 14) ^ 
                             ('A' | (long)'L' << 16 | (long)'U' << 32 | (long)'E' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 18) ^ 
                             ('-' | (long)'A' << 16 | (long)'C' << 32 | (long)'C' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 22) ^ 
                             ('E' | (long)'S' << 16 | (long)'S' << 32 | (long)'-' << 48)) | 
                            (*(uint*)(s.Pointer + s.index + 26) ^ 
                             ('R' | (uint)'E' << 16)) | 
                            (*(ushort*)(s.Pointer + s.index + 28) ^ 'F')) != 0)
                            s.XmlScanEndTagEx("POST-BUILD-VALUE-ACCESS-REF");
                        // This skips the 29 chars of "</POST-BUILD-VALUE-ACCESS-REF".
                        s.index += 29;
                        if(*(ushort*)(s.Pointer+s.index) == (('>')))
                            s.index++;
                        else
                            s.ScanEndElementInclToken();
                    }
                }
                s.elev--;

                s.StartElementContent();
                s.elev++;
                s.elevStack[s.elev] = "POST-BUILD-VARIANT-CONDITIONS";
                // "<POST-BUILD-VARIANT-CONDITIONS" is 30 chars, so this requests 31, and 32 for
                // the closing form.
                s.Align(31);

                // Seven longs cover the first 28 name chars, and a ushort at index+29 covers the
                // final 'S'. A VALUE-ACCESS-REF element that reaches here fails at the chunk at
                // index+13.
                if (*(ushort*)(s.Pointer+s.index) == (('<')) &&
                    *(ushort*)(s.Pointer + s.index + 4) == (('T')) &&
                    ((*(long*)(s.Pointer + s.index + 1) ^ 
                      ('P' | (long)'O' << 16 | (long)'S' << 32 | (long)'T' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 5) ^ 
                      ('-' | (long)'B' << 16 | (long)'U' << 32 | (long)'I' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 9) ^ 
                      ('L' | (long)'D' << 16 | (long)'-' << 32 | (long)'V' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 13) ^ 
                      ('A' | (long)'R' << 16 | (long)'I' << 32 | (long)'A' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 17) ^ 
                      ('N' | (long)'T' << 16 | (long)'-' << 32 | (long)'C' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 21) ^ 
                      ('O' | (long)'N' << 16 | (long)'D' << 32 | (long)'I' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 25) ^ 
                      ('T' | (long)'I' << 16 | (long)'O' << 32 | (long)'N' << 48)) | 
                     (*(ushort*)(s.Pointer + s.index + 29) ^ 'S')) == 0 &&
                     s.TryScanAlignedText(30))
                {
                    s.index+=30;
                    bool bState;
                    // This slot's parser, like SHORT-NAME-FRAGMENTS, ANNOTATIONS and VALUE-ACCESS,
                    // has a write-side ToXml that takes no type argument.
                    obj.m_POST_BUILD_VARIANT_CONDITIONS = VARIATION_POINT_PROXYPOST_BUILD_VARIANT_CONDITIONS.FromXml(s,out bState);
                    if( bState )
                    {
                        s.Align(32);
                        if(((*(uint*)(s.Pointer + s.index) ^ 
                             ('<' | (uint)'/' << 16)) | 
                            (*(long*)(s.Pointer + s.index + 2) ^ 
                             ('P' | (long)'O' << 16 | (long)'S' << 32 | (long)'T' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 6) ^ 
                             ('-' | (long)'B' << 16 | (long)'U' << 32 | (long)'I' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 10) ^ 
                             ('L' | (long)'D' << 16 | (long)'-' << 32 | (long)'V' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 14) ^ 
                             ('A' | (long)'R' << 16 | (long)'I' << 32 | (long)'A' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 18) ^ 
                             ('N' | (long)'T' << 16 | (long)'-' << 32 | (long)'C' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 22) ^ 
                             ('O' | (long)'N' << 16 | (long)'D' << 32 | (long)'I' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 26) ^ 
                             ('T' | (long)'I' << 16 | (long)'O' << 32 | (long)'N' << 48)) | 
                            (*(ushort*)(s.Pointer + s.index + 30) ^ 'S')) != 0)
                            s.XmlScanEndTagEx("POST-BUILD-VARIANT-CONDITIONS");
                        // The index advances by 31 for "</POST-BUILD-VARIANT-CONDITIONS".
                        s.index += 31;
                        if(*(ushort*)(s.Pointer+s.index) == (('>')))
                            s.index++;
                        else
                            s.ScanEndElementInclToken();
                    }
                }
                s.elev--;

                s.StartElementContent();
                s.elev++;
                s.elevStack[s.elev] = "VALUE-ACCESS";
                s.Align(14);

                // "<VALUE-ACCESS" is 13 chars, with 'U' at index+4. Three longs cover "VALU",
                // "E-AC" and "CESS".
                if (*(ushort*)(s.Pointer+s.index) == (('<')) &&
                    *(ushort*)(s.Pointer + s.index + 4) == (('U')) &&
                    ((*(long*)(s.Pointer + s.index + 1) ^ 
                      ('V' | (long)'A' << 16 | (long)'L' << 32 | (long)'U' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 5) ^ 
                      ('E' | (long)'-' << 16 | (long)'A' << 32 | (long)'C' << 48)) | 
                     (*(long*)(s.Pointer + s.index + 9) ^ 
                      ('C' | (long)'E' << 16 | (long)'S' << 32 | (long)'S' << 48))) == 0 &&
                       s.TryScanAlignedText(13))
                {
                    s.index+=13;
                    bool bState;
                    obj.m_VALUE_ACCESS = VARIATION_POINT_PROXYVALUE_ACCESS.FromXml(s,out bState);
                    if( bState )
                    {
                        s.Align(15);
                        if(((*(uint*)(s.Pointer + s.index) ^ 
                             ('<' | (uint)'/' << 16)) | 
                            (*(long*)(s.Pointer + s.index + 2) ^ 
                             ('V' | (long)'A' << 16 | (long)'L' << 32 | (long)'U' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 6) ^ 
                             ('E' | (long)'-' << 16 | (long)'A' << 32 | (long)'C' << 48)) | 
                            (*(long*)(s.Pointer + s.index + 10) ^ 
                             ('C' | (long)'E' << 16 | (long)'S' << 32 | (long)'S' << 48))) != 0)
                            s.XmlScanEndTagEx("VALUE-ACCESS");
                        // This skips the 14 chars of "</VALUE-ACCESS".
                        s.index += 14;
                        if(*(ushort*)(s.Pointer+s.index) == (('>')))
                            s.index++;
                        else
                            s.ScanEndElementInclToken();
                    }
                }
                s.elev--;
                // After the last slot, the index is left at the proxy's own closing tag, which the
                // caller matches when bScanEndTag is true.
                s.StartElementContent();
            }
            else 
                s.StartElementContent();
            // Children not found in their slot remain null. The object is returned with whatever
            // the attribute loop and the slots filled in.
            return obj;
        }
    }
}

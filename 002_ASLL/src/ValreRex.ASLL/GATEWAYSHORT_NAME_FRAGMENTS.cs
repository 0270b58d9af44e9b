/*
 * Serializes and parses three gateway-related XML elements with a custom writer and a scanner that
 * reads UTF-16 characters through raw pointers. Each class pairs a public ToXml or FromXml entry
 * point with an internal underscore variant that does the work, so a parent element can nest the
 * call on a shared writer or scanner. The two list containers loop over repeated child elements,
 * hand each one to the child type's FromXml_, and then consume that child's end tag themselves.
 * GATEWAYECU_REF reads its attributes in any order, requires DEST and keeps the element's text as
 * Value. Every reader shares the scanner's cursor (s.ptr), s.depth and s.dataMark, and expects the
 * cursor to sit just past the start-tag name on entry.
 */
using ValreRex.Xml.Dialects.File_GATEWAYSHORT_NAME_FRAGMENTS;
using static ValreRex.Xml.Dialects.File_GATEWAYSHORT_NAME_FRAGMENTS.LabelTables;
using System;
using ValreRex.Xml.Helper;
#pragma warning disable CS0649
#pragma warning disable CA1051
#pragma warning disable CS0169

namespace ValreRex.ASLL
{
    public unsafe partial class GATEWAYSHORT_NAME_FRAGMENTS
    {
             #region Properties
        /// <summary>
        /// Stays null until the parser meets the first child element. Both ToXml and FromXml_
        /// therefore treat null as "no children", and ToXml writes an empty container either way.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {get{return m_SHORT_NAME_FRAGMENT;} set{ m_SHORT_NAME_FRAGMENT=value;} }
        #endregion Properties

       

            #region ToXml

            /// <summary>
            /// Public entry point: writes the element through ToXml_ and then ends the line with
            /// CRLF. Nested callers use ToXml_ directly.
            /// </summary>
            public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
            {
                ToXml_(sbXml, sTag);
                sbXml.RawData('\r', '\n');
            }
            /// <summary>
            /// Writes the start tag, each non-null list entry as a SHORT-NAME-FRAGMENT child, and
            /// the end tag, in that order.
            /// </summary>
            internal void ToXml_(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
            {
                unchecked
                {
                    // Reserves room for the start tag only; children reserve their own space when
                    // they are written. For example, an sTag of "SHORT-NAME-FRAGMENTS" (20
                    // characters) gives 5 + 20 = 25.
                    int iNeedSize = 5 + sTag.Length;
                    sbXml.EnsureCapacity((uint)iNeedSize);
                    sbXml.RawData('<');
                    sbXml.RawData(sTag);
                    sbXml.RawData('>', '\r', '\n');
                    // A null list writes no children, so the output is just the start and end
                    // tags. Null entries inside the list are skipped below rather than written as
                    // empty elements.
                    if(m_SHORT_NAME_FRAGMENT!=null)
                    foreach (SHORT_NAME_FRAGMENT value__ in m_SHORT_NAME_FRAGMENT)
                    {
                        if(value__ != null)
                        {
                            value__.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                        }
                    }
                    sbXml.WriteTagEnd(sTag);
                }
            }
            #endregion ToXml

            #region FromXml
            /// <summary>
            /// Parses a standalone string whose root is SHORT-NAME-FRAGMENTS. The scanner is
            /// disposed when the using block ends, and the end-tag flag is not needed at this
            /// level.
            /// </summary>
            public static GATEWAYSHORT_NAME_FRAGMENTS FromXml(string sXml)
            {
                        using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
                        {
                            bool bScanEndTag;
                            return FromXml_(s, out bScanEndTag);
                        }
            }
            /// <summary>
            /// Expects the cursor just past the start-tag name. It returns the new object and sets
            /// bScanEndTag to false when the start tag was self-closed, so the caller knows whether
            /// a separate end tag still has to be consumed.
            /// </summary>
            internal static GATEWAYSHORT_NAME_FRAGMENTS FromXml_(global::Native.XmlStreamScanner s, out bool bScanEndTag)
            {
                    GATEWAYSHORT_NAME_FRAGMENTS pThis = new GATEWAYSHORT_NAME_FRAGMENTS();

                    // if start-tag scanned then scan optional attributes
                    bScanEndTag = true;
                    // A '>' right after the name means there are no attributes and the tag is
                    // open. Otherwise NextAfterAttributesIsGT steps over any attributes and
                    // reports whether the tag ends with '>'.
                    if (*(ushort*)((byte*)s.beg + s.ptr * 2) == '>')
                    {
                        s.ptr++;
                    }
                    else
                    {
                        bScanEndTag = s.NextAfterAttributesIsGT();
                    }

                    // scan child-elements if start-tag is not self-closed
                    if (bScanEndTag)
                    {
                        {
                            // Opens a nested scan level and records the expected child tag name in
                            // it. The matching s.depth-- after the loop restores the level, but
                            // only on normal exit, not when an exception is thrown.
                            s.depth++;
                            s.dataMark[s.depth] = "SHORT-NAME-FRAGMENT";
                            while (true)
                            {
                                s.SkipWhiteSpace();
                                // Reserve(21) comes before the unguarded pointer reads. The test
                                // then checks '<' and the first name character, and compares the
                                // following characters in 64-bit, 32-bit and 16-bit chunks against
                                // packed constants. OR-ing the differences gives zero only if
                                // every chunk matches. Anything else, or a failed s.Remain(20),
                                // ends the loop, leaving the cursor on whatever follows, normally
                                // the container's own end tag.
                                s.Reserve(21);
                                // try to match start-tag
                                if (*(ushort*)((byte*)s.beg + s.ptr * 2) != '<'
                                    || *(ushort*)((byte*)s.beg + (s.ptr + 1) * 2) != 'S'
                                    || (*(long*)((byte*)s.beg + (s.ptr + 1) * 2) - 0x0052004F00480053L
                                    | *(long*)((byte*)s.beg + (s.ptr + 5) * 2) - 0x0041004E002D0054L
                                    | *(long*)((byte*)s.beg + (s.ptr + 9) * 2) - 0x0046002D0045004DL
                                    | *(long*)((byte*)s.beg + (s.ptr + 13) * 2) - 0x004D004700410052L
                                    | (long)(*(uint*)((byte*)s.beg + (s.ptr + 17) * 2) - 0x004E0045u)
                                    | (long)(*(ushort*)((byte*)s.beg + (s.ptr + 19) * 2) - 'T')) != 0
                                    || !s.Remain(20)
                                    )
                                {
                                    break;
                                }
                                // Skips '<' plus the 19-character name. This leaves the cursor
                                // where the child's FromXml_ expects it.
                                s.ptr += 20;
                                // Created lazily, so an element with no children leaves the
                                // property null.
                                if (pThis.m_SHORT_NAME_FRAGMENT == null)
                                {
                                    pThis.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                                }
                                bool bTemp;

                                // The child reads its own attributes and content. bTemp comes back
                                // true only when its start tag was not self-closed, which means
                                // this loop must still consume the child's end tag.
                                pThis.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_(s, out bTemp));
                                if (bTemp)
                                {
                                    // Reserve(22) covers the 21 characters compared next plus the
                                    // '>' checked after the advance.
                                    s.Reserve(22);
                                    // Compares "</" and the child name by the same packed-chunk
                                    // subtraction. A non-zero result raises the wrong-name error
                                    // for SHORT-NAME-FRAGMENT.
                                    if (((long)(*(uint*)((byte*)s.beg + s.ptr * 2) - 0x002F003Cu)
                                    | *(long*)((byte*)s.beg + (s.ptr + 2) * 2) - 0x0052004F00480053L
                                    | *(long*)((byte*)s.beg + (s.ptr + 6) * 2) - 0x0041004E002D0054L
                                    | *(long*)((byte*)s.beg + (s.ptr + 10) * 2) - 0x0046002D0045004DL
                                    | *(long*)((byte*)s.beg + (s.ptr + 14) * 2) - 0x004D004700410052L
                                    | (long)(*(uint*)((byte*)s.beg + (s.ptr + 18) * 2) - 0x004E0045u)
                                    | (long)(*(ushort*)((byte*)s.beg + (s.ptr + 20) * 2) - 'T')) != 0)
                                    {
                                        s.EndWrongName("SHORT-NAME-FRAGMENT");
                                    }

                                    // Skips "</" plus the 19-character name, so the next character
                                    // must be the closing '>'.
                                    s.ptr += 21;
                                    // end-tag must be closed by '>'
                                    if (*(ushort*)((byte*)s.beg + s.ptr * 2) == '>')
                                    {
                                        s.ptr++;
                                    }
                                    else
                                    {
                                        s.ErrorInEndTag();
                                    }
                                }
                                continue;
                            }
                            // Releases spare list capacity once no more children can be added.
                            if (pThis.m_SHORT_NAME_FRAGMENT != null)
                            {
                                pThis.m_SHORT_NAME_FRAGMENT.TrimExcess();
                            }
                            s.depth--;

                            s.SkipWhiteSpace();
                        }
                    }
                    else
                    {
                        s.SkipWhiteSpace();
                    }
                return pThis;    
            }
            #endregion FromXml

    }
    public unsafe partial class GATEWAYECU_REF : ARRefBase
    {
             #region Properties
        /// <summary>
        /// DEST is written through Map_ENUM_TO_REF and parsed back through s.FromMap_ENUM_TO_REF.
        /// FromXml_ rejects an element without it.
        /// </summary>
        protected ECU_INSTANCE__SUBTYPES_ENUM m_DEST;
        public ECU_INSTANCE__SUBTYPES_ENUM DEST {get{return m_DEST;} set{ m_DEST=value;} }
        /// <summary>
        /// Element text content. On parse it keeps any leading white space, because the scanner's
        /// skipped white space is prepended to the scanned string.
        /// </summary>
        protected string m_Value;
        public string Value {get{return m_Value;} set{ m_Value=value;} }
        #endregion Properties

            #region ToXml

            /// <summary>
            /// Public writer: calls ToXml_ and ends the line with CRLF. sType is the type the
            /// caller expects and decides whether an xsi:type attribute is added.
            /// </summary>
            public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
            {
                ToXml_(sbXml, sTag, sType);
                sbXml.RawData('\r', '\n');
            }
            internal void ToXml_(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
            {
                unchecked
                {
                    // Upper bound for the start tag, fixed attribute text and end tag, with 8
                    // units reserved per character of each set optional attribute. For example,
                    // sTag "ECU-REF" (7 characters) with every optional attribute null gives
                    // 5+7+8+12+5+5+8+19+9+14+12 = 104.
                    int iNeedSize = 5 + sTag.Length
                        + 8 + 12
                        + 5 + (m_S != null ? m_S.Length * 8 : 0)
                        + 5 + (m_T != null ? m_T.Length * 8 : 0)
                        + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                        + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                        + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                        + 14 + 12;
                    sbXml.EnsureCapacity((uint)iNeedSize);
                    sbXml.RawData('<');
                    sbXml.RawData(sTag);
                    // The xsi:type attribute is added only when the caller's expected type
                    // differs. This is how a GATEWAYECU-REF placed where another reference type is
                    // expected stays identifiable on output.
                    if (sType != "GATEWAYECU-REF")
                    {
                        sbXml.RawData(" xsi:type=\"GATEWAYECU-REF\"");
                    }

        
                    // DEST
                    sbXml.RawData(" DEST=\"");
                    // The mapped name is written only when the enum value is below 1. For any
                    // other value the quotes are still written, so DEST appears with empty text.
                    if((int)m_DEST < 1)sbXml.RawDataMapped(Map_ENUM_TO_REF[(int)m_DEST]);
                    sbXml.RawData('"');

                    // Each optional attribute is written only when it is non-null, and its value
                    // is escaped. An empty string still produces the attribute with empty quotes.
                    if (m_S != null) {sbXml.RawData(" S=\""); sbXml.EscapeData(m_S); sbXml.RawData('"');}
                    if (m_T != null) {sbXml.RawData(" T=\""); sbXml.EscapeData(m_T); sbXml.RawData('"');}
                    if (m_BASE != null) {sbXml.RawData(" BASE=\""); sbXml.EscapeData(m_BASE); sbXml.RawData('"');}
                    if (m_BLUEPRINT_VALUE != null) {sbXml.RawData(" BLUEPRINT-VALUE=\""); sbXml.EscapeData(m_BLUEPRINT_VALUE); sbXml.RawData('"');}
                    if (m_INDEX != null) {sbXml.RawData(" INDEX=\""); sbXml.EscapeData(m_INDEX); sbXml.RawData('"');}
                    sbXml.RawData('>');
                    // A null Value gives an element with no text between the tags.
                    if(m_Value != null) sbXml.EscapeData(m_Value);
                    sbXml.WriteTagEnd(sTag);
                }
            }
            #endregion ToXml

            #region FromXml
            /// <summary>
            /// Parses a standalone string whose root is ECU-REF, not GATEWAYECU-REF. The scanner is
            /// disposed on exit.
            /// </summary>
            public static GATEWAYECU_REF FromXml(string sXml)
            {
                        using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ECU-REF", false))
                        {
                            bool bScanEndTag;
                            return FromXml_(s, out bScanEndTag);
                        }
            }
            /// <summary>
            /// Scans attributes in any order until '&gt;' or "/&gt;", then reads the text content
            /// when the tag is open. bScanEndTag tells a parent whether an end tag still follows.
            /// </summary>
            internal static GATEWAYECU_REF FromXml_(global::Native.XmlStreamScanner s, out bool bScanEndTag)
            {
                    GATEWAYECU_REF pThis = new GATEWAYECU_REF();

                    // One flag per attribute lets a repeated attribute raise a Duplicate error,
                    // and lets a missing DEST be caught after the loop.
                    bool bDEST_set = false;
                    bool bS_set = false;
                    bool bT_set = false;
                    bool bBASE_set = false;
                    bool bBLUEPRINT_VALUE_set = false;
                    bool bINDEX_set = false;

                    while (true)
                    {
                        s.SkipWhiteSpace();
                        // Reserve(16) comes before the widest test below, which reads 16
                        // characters at once.
                        s.Reserve(16);
                        s.Attribute = "DEST";
                        // Each branch first checks one discriminating character, then the whole
                        // name including '=' with packed chunks. A branch fires only if the full
                        // name and the '=' match.
                        if (*(ushort*)((byte*)s.beg + (s.ptr + 1) * 2) == 'E'
                            && (*(long*)((byte*)s.beg + s.ptr * 2) - 0x0054005300450044L
                            | (long)(*(ushort*)((byte*)s.beg + (s.ptr + 4) * 2) - '=')) == 0)
                        {
                            // Skips the four-character name and '=', leaving the cursor on the
                            // quoted value.
                            s.ptr += 5;
                            if (bDEST_set)
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "DEST", s.Position);
                            // The scanner reads the quoted text and maps it through the same table
                            // the writer uses to an integer, which is then cast to the enum.
                            pThis.m_DEST = (ECU_INSTANCE__SUBTYPES_ENUM)s.FromMap_ENUM_TO_REF(Map_ENUM_TO_REF);
                            bDEST_set = true;
                        }
                        else
                        {
                            s.Attribute = "S";
                            // Compares 'S' and '=' as one 32-bit read, because each UTF-16
                            // character is 16 bits and the second sits in the high half.
                            if (*(uint*)((byte*)s.beg + s.ptr * 2) == (uint)('S' + '=' * 65536))
                            {
                                s.ptr+=2;
                                if (bS_set)
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "S", s.Position);
                                pThis.m_S = s.AttributeToString();
                                bS_set = true;
                            }
                            else
                            {
                                s.Attribute = "T";
                                if (*(uint*)((byte*)s.beg + s.ptr * 2) == (uint)('T' + '=' * 65536))
                                {
                                    s.ptr+=2;
                                    if (bT_set)
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "T", s.Position);
                                    pThis.m_T = s.AttributeToString();
                                    bT_set = true;
                                }
                                else
                                {
                                    s.Attribute = "BASE";
                                    // Same pattern as DEST. Five characters (name plus '=') are
                                    // consumed on a match.
                                    if (*(ushort*)((byte*)s.beg + (s.ptr + 1) * 2) == 'A'
                                        && (*(long*)((byte*)s.beg + s.ptr * 2) - 0x0045005300410042L
                                        | (long)(*(ushort*)((byte*)s.beg + (s.ptr + 4) * 2) - '=')) == 0)
                                    {
                                        s.ptr += 5;
                                        if (bBASE_set)
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "BASE", s.Position);
                                        pThis.m_BASE = s.AttributeToString();
                                        bBASE_set = true;
                                    }
                                    else
                                    {
                                        s.Attribute = "BLUEPRINT-VALUE";
                                        // The 16-character name with '=' is compared as four
                                        // 64-bit chunks. This read is why 16 characters are
                                        // reserved at the top of the loop.
                                        if (*(ushort*)((byte*)s.beg + (s.ptr + 1) * 2) == 'L'
                                            && (*(long*)((byte*)s.beg + s.ptr * 2) - 0x00450055004C0042L
                                            | *(long*)((byte*)s.beg + (s.ptr + 4) * 2) - 0x004E004900520050L
                                            | *(long*)((byte*)s.beg + (s.ptr + 8) * 2) - 0x00410056002D0054L
                                            | *(long*)((byte*)s.beg + (s.ptr + 12) * 2) - 0x003D00450055004CL) == 0)
                                        {
                                            s.ptr += 16;
                                            if (bBLUEPRINT_VALUE_set)
                                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "BLUEPRINT-VALUE", s.Position);
                                            pThis.m_BLUEPRINT_VALUE = s.AttributeToString();
                                            bBLUEPRINT_VALUE_set = true;
                                        }
                                        else
                                        {
                                            s.Attribute = "INDEX";
                                            // Five name characters plus '=' take one 64-bit and
                                            // one 32-bit read, so six characters are consumed on a
                                            // match.
                                            if (*(ushort*)((byte*)s.beg + (s.ptr + 1) * 2) == 'N'
                                                && (*(long*)((byte*)s.beg + s.ptr * 2) - 0x00450044004E0049L
                                                | (long)(*(uint*)((byte*)s.beg + (s.ptr + 4) * 2) - 0x003D0058u)) == 0)
                                            {
                                                s.ptr += 6;
                                                if (bINDEX_set)
                                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "INDEX", s.Position);
                                                pThis.m_INDEX = s.AttributeToString();
                                                bINDEX_set = true;
                                            }
                                            else
                                            {
                                                // Reaching '>' or "/>" ends attribute scanning
                                                // without consuming it. The code after the loop
                                                // decides between an open and a self-closed tag.
                                                if (*(ushort*)((byte*)s.beg + s.ptr * 2) == '>'
                                                    || *(ushort*)((byte*)s.beg + s.ptr * 2) == '/' && *(ushort*)((byte*)s.beg + (s.ptr + 1) * 2) == '>')
                                                {
                                                    break;
                                                }
                                                // Anything else that is not a known attribute or a
                                                // tag end goes to s.Garbage, and the loop then tries
                                                // again.
                                                s.Garbage();
                                            } // if-else
                                        } // if-else
                                    } // if-else
                                } // if-else
                            } // if-else
                        } // if-else
                    } // while
                    // Clears the attribute name that was set before each test above.
                    s.Attribute = null;

                    // DEST is the only required attribute. Its absence raises a Missing error that
                    // names the element.
                    if (!bDEST_set)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Missing, "GATEWAYECU-REF", s.Position);

                    bScanEndTag = true;
                    // A plain '>' opens the element for text. Otherwise ScanEndTag decides, and a
                    // false result means the tag was self-closed and Value stays null.
                    if (*(ushort*)((byte*)s.beg + s.ptr * 2) == '>')
                    {
                        s.ptr++;
                    }
                    else
                    {
                        bScanEndTag = s.ScanEndTag();
                    }

                    if (bScanEndTag)
                    {
                        // text inbetween can contain white-space characters!!!
                        string sWhiteSpace2 = s.ScanToSkipWhiteSpace();
                        // Leading white space is kept as part of Value by joining it with the text
                        // read up to the end tag.
                        pThis.m_Value = sWhiteSpace2 + s.ScanStringWithoutInnerTag();
                        s.SkipWhiteSpace();
                    }
                    else // no child element here!!!
                    {
                        s.SkipWhiteSpace();
                    }
                return pThis;    
            }
            #endregion FromXml

    }
    public unsafe partial class GATEWAYFRAME_MAPPINGS
    {
             #region Properties
        /// <summary>
        /// Stays null until the first FRAME-MAPPING child is parsed. A null list and an empty list
        /// serialize the same way.
        /// </summary>
        protected System.Collections.Generic.List<FRAME_MAPPING> m_FRAME_MAPPING;
        public System.Collections.Generic.List<FRAME_MAPPING> FRAME_MAPPING {get{return m_FRAME_MAPPING;} set{ m_FRAME_MAPPING=value;} }
        #endregion Properties

       

            #region ToXml

            public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
            {
                ToXml_(sbXml, sTag);
                sbXml.RawData('\r', '\n');
            }
            internal void ToXml_(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
            {
                unchecked
                {
                    // For example, an sTag of "FRAME-MAPPINGS" (14 characters) reserves 5 + 14 =
                    // 19.
                    int iNeedSize = 5 + sTag.Length;
                    sbXml.EnsureCapacity((uint)iNeedSize);
                    sbXml.RawData('<');
                    sbXml.RawData(sTag);
                    sbXml.RawData('>', '\r', '\n');
                    // Null list entries are skipped, so they are lost on a write and read round
                    // trip.
                    if(m_FRAME_MAPPING!=null)
                    foreach (FRAME_MAPPING value__ in m_FRAME_MAPPING)
                    {
                        if(value__ != null)
                        {
                            value__.ToXml(sbXml, "FRAME-MAPPING", "FRAME-MAPPING");
                        }
                    }
                    sbXml.WriteTagEnd(sTag);
                }
            }
            #endregion ToXml

            #region FromXml
            public static GATEWAYFRAME_MAPPINGS FromXml(string sXml)
            {
                        // The scanner's root tag is FRAME-MAPPINGS, and the scanner is disposed
                        // when parsing ends.
                        using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "FRAME-MAPPINGS", false))
                        {
                            bool bScanEndTag;
                            return FromXml_(s, out bScanEndTag);
                        }
            }
            /// <summary>
            /// Same container pattern as GATEWAYSHORT_NAME_FRAGMENTS.FromXml_, with FRAME-MAPPING
            /// as the repeated child and a 13-character name.
            /// </summary>
            internal static GATEWAYFRAME_MAPPINGS FromXml_(global::Native.XmlStreamScanner s, out bool bScanEndTag)
            {
                    GATEWAYFRAME_MAPPINGS pThis = new GATEWAYFRAME_MAPPINGS();

                    // if start-tag scanned then scan optional attributes
                    bScanEndTag = true;
                    if (*(ushort*)((byte*)s.beg + s.ptr * 2) == '>')
                    {
                        s.ptr++;
                    }
                    else
                    {
                        bScanEndTag = s.NextAfterAttributesIsGT();
                    }

                    // scan child-elements if start-tag is not self-closed
                    if (bScanEndTag)
                    {
                        {
                            s.depth++;
                            // Records FRAME-MAPPING as the expected child at the new depth. The
                            // s.depth-- after the loop restores the level.
                            s.dataMark[s.depth] = "FRAME-MAPPING";
                            while (true)
                            {
                                s.SkipWhiteSpace();
                                // Reserve(15) comes before the reads of '<' and the 13-character
                                // name plus one more character. On a match, s.ptr += 14 skips '<'
                                // and the name.
                                s.Reserve(15);
                                // try to match start-tag
                                if (*(ushort*)((byte*)s.beg + s.ptr * 2) != '<'
                                    || *(ushort*)((byte*)s.beg + (s.ptr + 1) * 2) != 'F'
                                    || (*(long*)((byte*)s.beg + (s.ptr + 1) * 2) - 0x004D004100520046L
                                    | *(long*)((byte*)s.beg + (s.ptr + 5) * 2) - 0x0041004D002D0045L
                                    | *(long*)((byte*)s.beg + (s.ptr + 9) * 2) - 0x004E004900500050L
                                    | (long)(*(ushort*)((byte*)s.beg + (s.ptr + 13) * 2) - 'G')) != 0
                                    || !s.Remain(14)
                                    )
                                {
                                    break;
                                }
                                s.ptr += 14;
                                if (pThis.m_FRAME_MAPPING == null)
                                {
                                    pThis.m_FRAME_MAPPING = new System.Collections.Generic.List<FRAME_MAPPING>();
                                }
                                bool bTemp;

                                // bTemp is true when the child's start tag was not self-closed,
                                // which means its end tag must be consumed below.
                                pThis.m_FRAME_MAPPING.Add(ValreRex.ASLL.FRAME_MAPPING.FromXml_(s, out bTemp));
                                if (bTemp)
                                {
                                    // Reserve(16) covers "</", the 13-character name and the '>'
                                    // checked after the 15-character advance.
                                    s.Reserve(16);
                                    if (((long)(*(uint*)((byte*)s.beg + s.ptr * 2) - 0x002F003Cu)
                                    | *(long*)((byte*)s.beg + (s.ptr + 2) * 2) - 0x004D004100520046L
                                    | *(long*)((byte*)s.beg + (s.ptr + 6) * 2) - 0x0041004D002D0045L
                                    | *(long*)((byte*)s.beg + (s.ptr + 10) * 2) - 0x004E004900500050L
                                    | (long)(*(ushort*)((byte*)s.beg + (s.ptr + 14) * 2) - 'G')) != 0)
                                    {
                                        s.EndWrongName("FRAME-MAPPING");
                                    }

                                    s.ptr += 15;
                                    // end-tag must be closed by '>'
                                    if (*(ushort*)((byte*)s.beg + s.ptr * 2) == '>')
                                    {
                                        s.ptr++;
                                    }
                                    else
                                    {
                                        s.ErrorInEndTag();
                                    }
                                }
                                continue;
                            }
                            // Trims the list only when at least one child was read.
                            if (pThis.m_FRAME_MAPPING != null)
                            {
                                pThis.m_FRAME_MAPPING.TrimExcess();
                            }
                            s.depth--;

                            s.SkipWhiteSpace();
                        }
                    }
                    else
                    {
                        s.SkipWhiteSpace();
                    }
                return pThis;    
            }
            #endregion FromXml

    }
}

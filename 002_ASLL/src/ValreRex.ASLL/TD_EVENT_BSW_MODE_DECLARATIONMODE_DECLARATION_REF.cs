/*
 * Converts one mode-declaration reference between its object form and XML. ToXml estimates the
 * output size, reserves that space and writes the tag with a DEST attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes and the text in Value. FromXml opens a scanner over a
 * string, and FromXml___NoID__End reads the attributes in any order until the stop test holds,
 * then reads the element text into Value. Both entry points call VToolbox.INSTANCE.require()
 * before any work.
 */
using XmlObjScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_BSW_MODE_DECLARATIONMODE_DECLARATION_REF;
using System.Dynamic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class TD_EVENT_BSW_MODE_DECLARATIONMODE_DECLARATION_REF : ARRefBase
    {
        /// <summary>
        /// Holds the enum default of 0 until set, and 0 is a value ToXml can write as text.
        /// </summary>
        protected MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content; when null, ToXml writes the start and end tags with nothing
        /// between them.
        /// </summary>
        protected string m_Value;

        public MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            unsafe
            {
                // Runs first on every ToXml call; only this wrapper, not __Lxml, adds the CR LF
                // after the element.
                global::ValreRex.ASLL.VToolbox.INSTANCE.require();
                __Lxml(sbXml, sTag, sType);
                sbXml.Add('\r', '\n');
            }
        }

        internal void __Lxml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper bound on output size: fixed lengths plus 8 per character of each non-null
            // attribute string. With sTag "X" and every optional field null, this gives
            // 5+1+8+32+5+5+8+19+9+49+12 = 153.
            int i = 5 + sTag.Length + 8 + 32 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 49 + 12;
            sbXml.Ensure((uint)i);

            sbXml.Add('<');
            sbXml.Add(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this class's type name.
            if (sType != "TD-EVENT-BSW-MODE-DECLARATIONMODE-DECLARATION-REF") sbXml.Add(" xsi:type=\"TD-EVENT-BSW-MODE-DECLARATIONMODE-DECLARATION-REF\"");

            sbXml.Add(" DEST=\"");
            // Only enum values below 1 are turned into text from c.e.eb at that index. For
            // example, DEST 0 writes that entry, while DEST 1 leaves DEST="" empty.
            if ((int)m_DEST < 1) sbXml.Add(/*enums tostring*/c.e.eb[(int)m_DEST]);
            sbXml.Add('\"');

            // Each optional attribute is skipped entirely when null and is written through
            // AddEncoded when present.
            if (m_S != null)
            {
                sbXml.Add(" S=\"");
                sbXml.AddEncoded(m_S);
                sbXml.Add('\"');
            }

            if (m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddEncoded(m_T);
                sbXml.Add('\"');
            }

            if (m_BASE != null)
            {
                sbXml.Add(" BASE=\"");
                sbXml.AddEncoded(m_BASE);
                sbXml.Add('\"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Add(" BLUEPRINT-VALUE=\"");
                sbXml.AddEncoded(m_BLUEPRINT_VALUE);
                sbXml.Add('\"');
            }

            if (m_INDEX != null)
            {
                sbXml.Add(" INDEX=\"");
                sbXml.AddEncoded(m_INDEX);
                sbXml.Add('\"');
            }

            sbXml.Add('>');
            if (m_Value != null)
            {
                sbXml.AddEncoded(m_Value);
            }

            sbXml.AddEndTag(sTag);
        }
        public static TD_EVENT_BSW_MODE_DECLARATIONMODE_DECLARATION_REF FromXml(string sXml)
        {
            unsafe
            {
                global::ValreRex.ASLL.VToolbox.INSTANCE.require();
                // The using block disposes the scanner after parsing, including when parsing
                // throws.
                using (XmlObjScanner s = new XmlObjScanner(sXml,
      "MODE-DECLARATION-REF", false))
                {
                    bool bScanEndTag;
                    return FromXml___NoID__End(s, out bScanEndTag);
                };
            };
        }

        internal unsafe static TD_EVENT_BSW_MODE_DECLARATIONMODE_DECLARATION_REF FromXml___NoID__End(XmlObjScanner s,
out bool bScanEndTag)
        {
            // Raw pointer into the scanner's buffer; every name test below reads chars at offsets
            // from s.m_Idx through it.
            char* pNonConstbuffer = s.m_ScanBuffer;
                unsafe
                {
                    TD_EVENT_BSW_MODE_DECLARATIONMODE_DECLARATION_REF o = new TD_EVENT_BSW_MODE_DECLARATIONMODE_DECLARATION_REF();

                    // Per-attribute flags. They reject a second occurrence of the same attribute,
                    // and for DEST they also enforce that it is present.
                    bool bHas_DEST = false;
                    bool bHas_S = false;
                    bool bHas_T = false;
                    bool bHas_BASE = false;
                    bool bHas_BLUEPRINT_VALUE = false;
                    bool bHas_INDEX = false;

                    while (true)
                    {
                        s.SkipWhiteSpace();
                        // Guarantees 16 chars are readable, which is the widest test below (four
                        // 8-byte reads at offsets 0, 4, 8 and 12).
                        s.Ensure(16);
                        // One char is checked first as a cheap filter, then a wide XOR/OR compare
                        // must be zero for a match. On a match, m_Idx advances past the compared
                        // chars and the value is read.
                        s.s_s = "DEST"; if (*(pNonConstbuffer + (s.m_Idx + 1)) == 'E' && (((*(long*)(pNonConstbuffer + s.m_Idx)) ^ 23644254530502724L) | ((*(pNonConstbuffer + (s.m_Idx + 4))) - 61)) == 0) { s.m_Idx += 5; if (bHas_DEST) { throw new XmlScanException(Error.Err_MultipleDefSubTag, "DEST", s.m_CurSuperTag); }
                            // The enum is parsed against c.e.eb and cast without a range check
                            // here.
                            o.m_DEST = (MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM)s.ReadEnumAttr(c.e.eb);
                            bHas_DEST = true;
                        }

                        else
                        {
                            // The single-letter attributes are tested with one 4-byte compare and
                            // advance m_Idx by 2.
                            s.s_s = "S"; if (*(int*)(pNonConstbuffer + s.m_Idx) == (61<<16 | 'S')) { s.m_Idx += 2; if (bHas_S) { throw new XmlScanException(Error.Err_MultipleDefSubTag, "S", s.m_CurSuperTag); }
                                o.m_S = s.ReadText();
                                bHas_S = true;
                            }

                            else
                            {
                                s.s_s = "T"; if (*(int*)(pNonConstbuffer + s.m_Idx) == (61<<16 | 'T')) { s.m_Idx += 2; if (bHas_T) { throw new XmlScanException(Error.Err_MultipleDefSubTag, "T", s.m_CurSuperTag); }
                                    o.m_T = s.ReadText();
                                    bHas_T = true;
                                }

                                else
                                {
                                    s.s_s = "BASE"; if (*(pNonConstbuffer + (s.m_Idx + 1)) == 'A' && (((*(long*)(pNonConstbuffer + s.m_Idx)) ^ 19422129879580738L) | ((*(pNonConstbuffer + (s.m_Idx + 4))) - 61)) == 0) { s.m_Idx += 5; if (bHas_BASE) { throw new XmlScanException(Error.Err_MultipleDefSubTag, "BASE", s.m_CurSuperTag); }
                                        o.m_BASE = s.ReadText();
                                        bHas_BASE = true;
                                    }

                                    else
                                    {
                                        s.s_s = "BLUEPRINT-VALUE"; if (*(pNonConstbuffer + (s.m_Idx + 1)) == 'L' && ((((*(long*)(pNonConstbuffer + s.m_Idx)) ^ 19422138470236226L) | ((*(long*)(pNonConstbuffer + (s.m_Idx + 4))) ^ 21955361721417808L) | ((*(long*)(pNonConstbuffer + (s.m_Idx + 8))) ^ 18296242856329300L) | ((*(long*)(pNonConstbuffer + (s.m_Idx + 12))) ^ 17170269937664076L)) == 0)) { s.m_Idx += 16; if (bHas_BLUEPRINT_VALUE) { throw new XmlScanException(Error.Err_MultipleDefSubTag, "BLUEPRINT-VALUE", s.m_CurSuperTag); }
                                            o.m_BLUEPRINT_VALUE = s.ReadText();
                                            bHas_BLUEPRINT_VALUE = true;
                                        }

                                        else
                                        {
                                            s.s_s = "INDEX"; if (*(pNonConstbuffer + (s.m_Idx + 1)) == 'N' && ((((*(long*)(pNonConstbuffer + s.m_Idx)) ^ 19422065455923273L) | (*(int*)(pNonConstbuffer + (s.m_Idx + 4)) ^ 3997784)) == 0)) { s.m_Idx += 6; if (bHas_INDEX) { throw new XmlScanException(Error.Err_MultipleDefSubTag, "INDEX", s.m_CurSuperTag); }
                                                o.m_INDEX = s.ReadText();
                                                bHas_INDEX = true;
                                            }

                                            else
                                            {
                                                // When the stop test on the current char or char
                                                // pair holds, the loop ends. Otherwise an
                                                // unrecognised attribute is consumed by ReadUnknown
                                                // and scanning continues, so unknown attributes are
                                                // tolerated.
                                                if (*(pNonConstbuffer + s.m_Idx) == 62 || *(pNonConstbuffer + s.m_Idx) == 47 && *(pNonConstbuffer + (s.m_Idx + 1)) == 62) break; s.ReadUnknown();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Cleared after the loop, because s_s was set to each candidate name before
                    // its test.
                    s.s_s = null;

                    // DEST is the only required attribute; S, T, BASE, BLUEPRINT-VALUE and INDEX
                    // may all be absent.
                    if (!bHas_DEST)
                    {
                        throw new XmlScanException(Error.Err_MissingExpectedTagForType,
      "TD-EVENT-BSW-MODE-DECLARATIONMODE-DECLARATION-REF", s.m_CurSuperTag);
                    }

                    bScanEndTag = true;
                    // When the current char passes the test, it is consumed and bScanEndTag stays
                    // true. Otherwise ScanEndTag decides, and its result is what the caller sees.
                    if (*(pNonConstbuffer + s.m_Idx) == 62) s.m_Idx++; else bScanEndTag = s.ScanEndTag();

                    if (bScanEndTag)
                    {
                        // The text up to the enclosing end tag is joined with a following ReadText
                        // result to form Value. Value stays null if no content was scanned.
                        string sTmp = s.ReadTextToSuperEndTag();
                        o.m_Value = sTmp + s.ReadText();

                        // Whitespace is skipped on both branches, so the caller resumes at the
                        // next significant character.
                        s.SkipWhiteSpace();
                    }
                    else
                    {
                        s.SkipWhiteSpace();
                    }

                    return o;
                }
        }
    }

}

/*
 * Serializes and parses one reference element. ToXml_Internal writes the tag, the DEST attribute,
 * the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and then the text Value. FromXml
 * reads the same attributes in any order, directly from the scanner's character buffer, and then
 * reads the element text. Writer and reader share the class fields: a null optional field means
 * its attribute is left out on output, and an attribute missing on input leaves its field null.
 * The string overload of FromXml wraps the internal overload, which takes an already positioned
 * scanner.
 */
using cScanInput = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MEMORY_SECTION_LOCATIONPROVIDED_MEMORY_REF_Xml;
using ValreRex.Xml.Helper;
using System.Text;

namespace ValreRex.ASLL
{
        public partial class MEMORY_SECTION_LOCATIONPROVIDED_MEMORY_REF : ARRefBase
        {
                /// <summary>
                /// Writes the element and then a CR LF pair, so consecutive elements end up on
                /// separate lines. ToXml_Internal on its own emits no line break.
                /// </summary>
                public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
                {
                        ToXml_Internal(sbXml, sTag, sType);
                        sbXml.Append('\r', '\n');
                }

                internal unsafe void ToXml_Internal(XmlStreamWriter sbXml, string sTag, string sType)
                {
                        // Estimates the output size up front. Fixed counts cover the tag and the
                        // markup around each attribute, and each present optional string is
                        // charged eight characters per character to leave room for escaping. For
                        // example, with sTag "X" and only m_S = "ab" set, the total is
                        // 5+1+8+10+(5+16)+5+8+19+9+42+12 = 140.
                        int iSize =
                                5 + sTag.Length + 8 +
                                10 +
                                5 + (null == m_S ? 0 : m_S.Length * 8) +
                                5 + (null == m_T ? 0 : m_T.Length * 8) +
                                8 + (null == m_BASE ? 0 : m_BASE.Length * 8) +
                                19 + (null == m_BLUEPRINT_VALUE ? 0 : m_BLUEPRINT_VALUE.Length * 8) +
                                9 + (null == m_INDEX ? 0 : m_INDEX.Length * 8) +
                                42 + 12;
                        sbXml.AssertCapacity((uint)iSize);
                        sbXml.Append('<');
                        sbXml.Append(sTag);
                        // The xsi:type attribute is added only when the type name the caller
                        // passes differs from this element's own type name.
                        if(sType != "MEMORY-SECTION-LOCATIONPROVIDED-MEMORY-REF")
                        {
                                sbXml.Append(" xsi:type=\"MEMORY-SECTION-LOCATIONPROVIDED-MEMORY-REF\"");
                        }
                        /* Element: DEST */
                        sbXml.Append(" DEST=\"");
                        // DEST is always written, but its enum name is looked up only when the
                        // integer value is below 1. For any other value the attribute comes out
                        // empty, as DEST="".
                        if((int)m_DEST < 1)
                        {
                                sbXml.AppendRaw(HW_ELEMENT__SUBTYPES_ENUM_EnumMappings.EnumMembers[(int)m_DEST]);
                        }
                        sbXml.Append('"');

                        /* Element: S */
                        if(m_S != null)
                        {
                                // Optional attributes are written only when non-null, with escaped
                                // values. An empty string still produces S="".
                                sbXml.Append(" S=\"");
                                sbXml.AppendEscaped(m_S);
                                sbXml.Append('"');
                        }

                        /* Element: T */
                        if(m_T != null)
                        {
                                sbXml.Append(" T=\"");
                                sbXml.AppendEscaped(m_T);
                                sbXml.Append('"');
                        }

                        /* Element: BASE */
                        if(m_BASE != null)
                        {
                                sbXml.Append(" BASE=\"");
                                sbXml.AppendEscaped(m_BASE);
                                sbXml.Append('"');
                        }

                        /* Element: BLUEPRINT-VALUE */
                        if(m_BLUEPRINT_VALUE != null)
                        {
                                sbXml.Append(" BLUEPRINT-VALUE=\"");
                                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                                sbXml.Append('"');
                        }

                        /* Element: INDEX */
                        if(m_INDEX != null)
                        {
                                sbXml.Append(" INDEX=\"");
                                sbXml.AppendEscaped(m_INDEX);
                                sbXml.Append('"');
                        }
                        // The start tag is always closed with '>' rather than '/>', even when
                        // Value is null.
                        sbXml.Append('>');
                        /* Element: Value*/
                        if(m_Value != null)
                        {
                                // Value is escaped as text content. When it is null, nothing is
                                // written before EndElement.
                                sbXml.AppendEscaped(m_Value);
                        }
                        /* End element: */
                        sbXml.EndElement(sTag);
                }

                /*@FromXml*/
                public static unsafe MEMORY_SECTION_LOCATIONPROVIDED_MEMORY_REF FromXml(string sXml)
                {
                        // The scanner is created over the whole string and disposed when parsing
                        // finishes. The end-tag flag is not needed here, so it is dropped.
                        using(cScanInput s = new cScanInput(sXml, "PROVIDED-MEMORY-REF", false))
                        {
                                bool bScanEndTag;
                                return FromXml(s, out bScanEndTag);
                        }
                }

                /// <summary>
                /// Reads attributes until the start tag ends, requires DEST, and then reads text
                /// content if there is any. bScanEndTag is true when content was read: either after
                /// '&gt;', or when GoToClosingAnonymousTag returns true.
                /// </summary>
                internal unsafe static MEMORY_SECTION_LOCATIONPROVIDED_MEMORY_REF FromXml(cScanInput s, out bool bScanEndTag)
                {
                        MEMORY_SECTION_LOCATIONPROVIDED_MEMORY_REF ret = new MEMORY_SECTION_LOCATIONPROVIDED_MEMORY_REF();

                        /* HEADER */
                        bool bHaveDEST = false;
                        // These flags, together with bHaveDEST above, record which attributes were
                        // seen. A repeated attribute throws ElementAlreadyPresent, and a missing
                        // DEST is caught after the loop.
                        bool bHaveS = false;
                        bool bHaveT = false;
                        bool bHaveBASE = false;
                        bool bHaveBLUEPRINT_VALUE = false;
                        bool bHaveINDEX = false;

                        /* ATTRIBUTES */
                        while(true)
                        {
                                // Each pass skips whitespace and tries the known names in turn at
                                // position s.i. A match advances past the name and its '=' and
                                // then scans the value.
                                s.SkipSpaces();
                                // Sixteen matches the length of the longest name tested,
                                // "BLUEPRINT-VALUE=", which the pointer reads below can reach.
                                s.AssertBufferLen(16);
                                // sPrevElementName is updated before every test, so the scanner
                                // holds the name of the attribute currently being tried.
                                s.sPrevElementName = "DEST";
                                // Checking the second character first rejects most other names
                                // with a single compare before the full name is checked.
                                if ((s.pc + s.i + 1) [0] == 'E' &&
                                    (s.pc[s.i+0] == 'D' && s.pc[s.i+1] == 'E' && s.pc[s.i+2] == 'S' && s.pc[s.i+3] == 'T' &&
                                     (s.pc + s.i + 4) [0] == '='))
                                {
                                        s.i += "DEST=".Length;
                                        if(bHaveDEST) throw new XmlScanException(Error.ElementAlreadyPresent, "DEST", s.sXML);
                                        // The value is matched against the same enum member name
                                        // table that ToXml_Internal writes from, and the result is
                                        // cast to the enum.
                                        ret.m_DEST = (HW_ELEMENT__SUBTYPES_ENUM)s.Scan(HW_ELEMENT__SUBTYPES_ENUM_EnumMappings.EnumMembers);
                                        bHaveDEST = true;}
                                else
                                {
                                        s.sPrevElementName = "S";
                                        // Reads two UTF-16 characters as one uint, so a single
                                        // compare checks both the name and the '=' after it.
                                        if ((*(uint*)(s.pc+s.i+0)) == 3997779u /*'S' '='*/)
                                        {
                                                s.i += 2;
                                                if(bHaveS) throw new XmlScanException(Error.ElementAlreadyPresent, "S", s.sXML);
                                                ret.m_S = s.ScanAttribute();
                                                bHaveS = true;
                                        }
                                        else
                                        {
                                                s.sPrevElementName = "T";
                                                if ((*(uint*)(s.pc+s.i+0)) == 3997780u /*'T' '='*/)
                                                {
                                                        s.i += 2;
                                                        if(bHaveT) throw new XmlScanException(Error.ElementAlreadyPresent, "T", s.sXML);
                                                        ret.m_T = s.ScanAttribute();
                                                        bHaveT = true;
                                                }
                                                else
                                                {
                                                        s.sPrevElementName = "BASE";
                                                        if((s.pc + s.i + 1) [0] == 'A' &&
                                                           (s.pc[s.i+0] == 'B' && s.pc[s.i+1] == 'A' && s.pc[s.i+2] == 'S' && s.pc[s.i+3] == 'E' &&
                                                            (s.pc + s.i + 4) [0] == '='))
                                                        {
                                                                s.i += "BASE=".Length;
                                                                if(bHaveBASE) throw new XmlScanException(Error.ElementAlreadyPresent, "BASE", s.sXML);
                                                                ret.m_BASE = s.ScanAttribute();
                                                                bHaveBASE = true;}
                                                        else
                                                        {
                                                                s.sPrevElementName = "BLUEPRINT-VALUE";
                                                                // After the second-character check, four 64-bit
                                                                // reads of four characters each cover all sixteen
                                                                // characters of the name and its '='.
                                                                if((s.pc + s.i + 1) [0] == 'L' &&
                                                                   (*(ulong*)(s.pc + s.i+0)) == 19422138470236226ul /*'B' 'L' 'U' 'E'*/ &&
                                                                   (*(ulong*)(s.pc + s.i+4)) == 21955361721417808ul /*'P' 'R' 'I' 'N'*/ &&
                                                                   (*(ulong*)(s.pc + s.i+8)) == 18296242856329300ul /*'T' '-' 'V' 'A'*/ &&
                                                                   (*(ulong*)(s.pc + s.i+12)) == 17170269937664076ul /*'L' 'U' 'E' '='*/)
                                                                {
                                                                        s.i += "BLUEPRINT-VALUE=".Length;
                                                                        if(bHaveBLUEPRINT_VALUE) throw new XmlScanException(Error.ElementAlreadyPresent, "BLUEPRINT-VALUE", s.sXML);
                                                                        ret.m_BLUEPRINT_VALUE = s.ScanAttribute();
                                                                        bHaveBLUEPRINT_VALUE = true;}
                                                                else
                                                                {
                                                                        s.sPrevElementName = "INDEX";
                                                                        // The last two characters, the final letter and '=',
                                                                        // are compared with one uint read.
                                                                        if((s.pc + s.i + 1) [0] == 'N' &&
                                                                           (s.pc[s.i+0] == 'I' && s.pc[s.i+1] == 'N' && s.pc[s.i+2] == 'D' && s.pc[s.i+3] == 'E' &&
                                                                            (*(uint*)(s.pc + s.i+4)) == 3997784u /*'X' '='*/))
                                                                        {
                                                                                s.i += "INDEX=".Length;
                                                                                if(bHaveINDEX) throw new XmlScanException(Error.ElementAlreadyPresent, "INDEX", s.sXML);
                                                                                ret.m_INDEX = s.ScanAttribute();
                                                                                bHaveINDEX = true;}
                                                                        else
                                                                        {
                                                                                /* END/EMPTY TAG */
                                                                                if ((*(ushort*)(s.pc+s.i+0)) == 62)
                                                                                {
                                                                                        // '>' ends a start tag that has content to follow.
                                                                                        break;
                                                                                }
                                                                                // '/' followed by '>' ends a self-closing tag. In
                                                                                // both cases s.i is left on the terminator.
                                                                                if ((*(ushort*)(s.pc+s.i+0)) == 47/*'/'*/ &&
                                                                                    (*(ushort*)(s.pc+s.i+1)) == 62)
                                                                                {
                                                                                        break;
                                                                                }
                                                                                // Any other text, such as an unknown attribute, is
                                                                                // skipped rather than rejected, and the loop tries
                                                                                // again.
                                                                                s.SkipToNextAttribute();
                                                                        }
                                                                }
                                                        }
                                                }
                                        }
                                }
                        }

                        s.sPrevElementName = null;
                        // DEST is the only required attribute. The others may be absent and stay
                        // null.
                        if(!bHaveDEST)
                        {
                                throw new XmlScanException(Error.ElementMissing, "MEMORY-SECTION-LOCATIONPROVIDED-MEMORY-REF", s.sXML);
                        }

                        bScanEndTag = true;
                        // On '>' the position moves past it and content is read. Otherwise the tag
                        // ends with "/>", and GoToClosingAnonymousTag decides whether content
                        // follows.
                        if ((*(ushort*)(s.pc+s.i+0)) == 62)
                        {
                                ++s.i;
                        }
                        else
                        {
                                bScanEndTag = s.GoToClosingAnonymousTag();
                        }

                        if(bScanEndTag)
                        {
                                string sTmp;
                                // Value is built from the text GetString returns followed by the
                                // text GetStringToEndTag returns.
                                sTmp = s.GetString();

                                /* Element: Value*/
                                ret.m_Value = sTmp + s.GetStringToEndTag();
                        /* End element: */
                                s.SkipSpaces();
                        }
                        else
                        {
                                // With no content, Value stays null, and whitespace after the
                                // element is still skipped.
                                s.SkipSpaces();
                        }
                        return ret;
                }
        }
}

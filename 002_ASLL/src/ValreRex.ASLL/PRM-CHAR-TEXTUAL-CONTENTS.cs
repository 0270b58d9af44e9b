/*
 * Converts between XML text and a PRM_CHAR_TEXTUAL_CONTENTS object, which has optional S and T
 * attributes and an optional TEXT child. It follows the same writer and scanner pattern as the
 * numerical variant but has only one child. UniqToXml writes the start tag, the attributes, TEXT
 * and the end tag. FromXml builds a scanner over the string, and PRMCHARTEXTUALCONTENTS_FromXml1
 * moves its cursor through the attributes and then hands the TEXT content to STRING's parser.
 */
using XmlElementScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PRM_CHAR_TEXTUAL_CONTENTS;
using System.CodeDom.Compiler;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class PRM_CHAR_TEXTUAL_CONTENTS : ARObjectBase
    {
        /// <summary>
        /// Null means no TEXT element is written, and it stays null after parsing when TEXT is
        /// absent.
        /// </summary>
        protected STRING m_TEXT;
        public STRING TEXT
        {
            get { return m_TEXT; }
            set { m_TEXT = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            UniqToXml(sbXml, sTag, sType);
            sbXml.OutChar('\r', '\n');
        }

        internal void UniqToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Same estimate as the numerical variant. For a 4-character sTag, S null and T of
            // length 2: 5+4+5 + 0+5 + 16+5 + 25 + 12 = 77.
            int nSizeEstimated = 5 + sTag.Length + 5 // <Tag>
                + (m_S != null ? m_S.Length * 8 : 0) + 5 // S="xxx"
                + (m_T != null ? m_T.Length * 8 : 0) + 5 // T="xxx"
                + 25 // xsi:type="PRM-CHAR-TEXTUAL-CONTENTS"
                + 12 // safety
            ;
            sbXml.EnsureCapacity((uint)nSizeEstimated);
            sbXml.OutChar('<');
            sbXml.Out(sTag);
            // xsi:type is left out when the caller's declared type is this element's own name.
            if (sType != "PRM-CHAR-TEXTUAL-CONTENTS")
            {
                sbXml.Out(" xsi:type=\"PRM-CHAR-TEXTUAL-CONTENTS\"");
            }
            if (m_S != null)
            {
                sbXml.Out(" S=\"");
                sbXml.OutEscapedString(m_S);
                sbXml.OutChar('"');
            }
            if (m_T != null)
            {
                sbXml.Out(" T=\"");
                sbXml.OutEscapedString(m_T);
                sbXml.OutChar('"');
            }
            sbXml.OutChar('>', '\r', '\n');
            if (m_TEXT != null)
            {
                // nameof gives the literal tag "TEXT" and type name "STRING", so renaming the
                // property or the class changes the XML that is written.
                m_TEXT.ToXml(sbXml, nameof(TEXT), nameof(STRING));
            }
            sbXml.OutEndTag(sTag);
        }
        public static PRM_CHAR_TEXTUAL_CONTENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlElementScanner xsc = new XmlElementScanner(sXml, "PRM-CHAR-TEXTUAL-CONTENTS", false))
            {
                bool bScanEndTag;
                return PRMCHARTEXTUALCONTENTS_FromXml1(xsc, out bScanEndTag);
            }
        }

        /// <summary>
        /// The attribute loop and the end-of-start-tag handling match the numerical parser. Only
        /// the child section differs, and bScanEndTag reports whether content and a closing tag
        /// follow.
        /// </summary>
        unsafe internal static PRM_CHAR_TEXTUAL_CONTENTS PRMCHARTEXTUALCONTENTS_FromXml1(XmlElementScanner xsc, out bool bScanEndTag)
        {
            PRM_CHAR_TEXTUAL_CONTENTS x = new PRM_CHAR_TEXTUAL_CONTENTS();
            bool S_AlreadyRead = false;
            bool T_AlreadyRead = false;
            for (; ; )
            {
                xsc.SkipWhitespace();
                xsc.AttrRequireBinarySizeForOneOf(2);
                xsc.CurAttribName = "S";
                if (*(uint*)(&xsc.p1[xsc.uApos]) == 3997779u /*S=*/)
                {
                    xsc.uApos += 2;
                    // A second S, or a second T below, throws attr_duplicate.
                    if (S_AlreadyRead)
                    {
                        throw new XmlScanException(Error.attr_duplicate, "S", xsc.sSource
                        );
                    }
                    x.m_S = xsc.readString();
                    S_AlreadyRead = true;
                }
                else
                {
                    xsc.CurAttribName = "T";
                    if (*(uint*)(&xsc.p1[xsc.uApos]) == 3997780u /*T=*/)
                    {
                        xsc.uApos += 2;
                        if (T_AlreadyRead)
                        {
                            throw new XmlScanException(Error.attr_duplicate, "T", xsc.sSource
                            );
                        }
                        x.m_T = xsc.readString();
                        T_AlreadyRead = true;
                    }
                    else
                    {
                        // Stops at '>' or '/>'. Anything else is skipped as an unknown attribute.
                        if (xsc.p1[xsc.uApos] == '>' // end of start tag
                            || xsc.p1[xsc.uApos] == '/' && xsc.p1[xsc.uApos + 1] == '>' /* empty element tag */
                        )
                        {
                            break;
                        }
                        xsc.SkipUnknownAttribute();
                    }
                }
            }
            xsc.CurAttribName = null;
            bScanEndTag = true;
            // When CheckEndOfStartTag returns false, the element is self-closed and only S and T
            // are set.
            if (xsc.p1[xsc.uApos] == '>')
            {
                ++xsc.uApos;
            }
            else
            {
                bScanEndTag = xsc.CheckEndOfStartTag();
            }
            if (bScanEndTag)
            {
                xsc.SkipWhitespace();
                // TEXT goes on the tag stack for the match attempt and is removed again whether or
                // not it was present.
                ++xsc.iDepth;
                xsc.sarrTagStack[xsc.iDepth] = "TEXT";
                xsc.AttrRequireBinarySizeForOneOf(6);
                // After the '<' and 'T' checks, a single 8-byte read at the next position matches
                // "TEXT", and HasRemainingChars checks that the 5 characters of "<TEXT" are inside
                // the input before moving past them.
                if (xsc.p1[xsc.uApos] == '<' && xsc.p1[xsc.uApos + 1] == 'T' // TEXT
                        && *(long*)(&xsc.p1[xsc.uApos + 1]) - 23644276005339220L // TEXT
                        == 0L
                        && xsc.HasRemainingChars(5u))
                {
                    xsc.uApos += 5;
                    bool bNonEmpty;
                    x.m_TEXT = STRING.STRING_FromXml1(xsc, out bNonEmpty);
                    // The closing "</TEXT" is matched only when the TEXT start tag opened content.
                    if (bNonEmpty)
                    {
                        xsc.AttrRequireBinarySizeForOneOf(7);
                        // The 2-character read and the 4-character read must both match for the OR
                        // to be zero, and this covers the 6 characters skipped below.
                        if (((long)(*(uint*)(&xsc.p1[xsc.uApos])) - 3080252L // </
                                | *(long*)(&xsc.p1[xsc.uApos + 2]) - 23644276005339220L) // TEXT
                                != 0L)
                        {
                            xsc.CurElement_ExpectedButNotRead("TEXT");
                        }
                        xsc.uApos += 6;
                        if (xsc.p1[xsc.uApos] == '>')
                        {
                            ++xsc.uApos;
                        }
                        else
                        {
                            xsc.SkipEatupCheckEndOfStartTag();
                        }
                    }
                }
                --xsc.iDepth;
                xsc.SkipWhitespace();
            }
            else
            {
                // For a self-closed element, only trailing whitespace is skipped.
                xsc.SkipWhitespace();
            }

            return x;
        }
    }
}

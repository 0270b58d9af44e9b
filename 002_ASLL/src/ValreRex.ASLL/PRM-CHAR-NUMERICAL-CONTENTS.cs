/*
 * Converts between XML text and a PRM_CHAR_NUMERICAL_CONTENTS object, which has optional S and T
 * attributes, one of two nested alternatives and an optional PRM-UNIT child. UniqToXml writes the
 * start tag, the attributes, the chosen alternative, the unit and the end tag, in that order.
 * FromXml wraps the string in a scanner and passes it to PRMCHARNUMERICALCONTENTS_FromXml1. That
 * method moves the scanner's shared cursor uApos through the attributes, then the alternatives,
 * then PRM-UNIT. Each child type parses from that same cursor, so children must appear in this
 * order.
 */
using XmlElementScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PRM_CHAR_NUMERICAL_CONTENTS;
using System.CodeDom.Compiler;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class PRM_CHAR_NUMERICAL_CONTENTS : ARObjectBase
    {
        /// <summary>
        /// Holds the alternative the parser found, or null. UniqToXml writes it only when it is a
        /// PRM_CHAR_NUMERICAL_CONTENTS_NESTED_SEQ or a PRM_CHAR_NUMERICAL_CONTENTS_NESTED_SEQ2, so
        /// any other object assigned through Choice is not written.
        /// </summary>
        protected object m_Choice;
        protected SINGLE_LANGUAGE_UNIT_NAMES m_PRM_UNIT;
        public object Choice 
        { 
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        public SINGLE_LANGUAGE_UNIT_NAMES PRM_UNIT 
        { 
            get { return m_PRM_UNIT; }
            set { m_PRM_UNIT = value; }
        }

        /// <summary>
        /// Runs the VToolbox require check, writes the element through UniqToXml and then adds CRLF
        /// after it.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            UniqToXml(sbXml, sTag, sType);
            sbXml.OutChar('\r', '\n');
        }

        internal void UniqToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves output room, counting 8 characters for each attribute character. For a
            // one-character sTag, S of length 3 and T null: 5+1+5 + 24+5 + 0+5 + 27 + 12 = 84.
            int nSizeEstimated = 5 + sTag.Length + 5 // <Tag>
                + (m_S != null ? m_S.Length * 8 : 0) + 5 // S="xxx"
                + (m_T != null ? m_T.Length * 8 : 0) + 5 // T="xxx"
                + 27 // xsi:type="PRM-CHAR-NUMERICAL-CONTENTS"
                + 12 // safety
            ;
            sbXml.EnsureCapacity((uint)nSizeEstimated);
            sbXml.OutChar('<');
            sbXml.Out(sTag);
            // A caller that passes this element's own type name as sType gets a start tag without
            // xsi:type.
            if (sType != "PRM-CHAR-NUMERICAL-CONTENTS")
            {
                sbXml.Out(" xsi:type=\"PRM-CHAR-NUMERICAL-CONTENTS\"");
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
            {
                // Each alternative is tried by runtime type and written with an empty tag
                // argument. An object has one runtime type, so at most one of them is written.
                PRM_CHAR_NUMERICAL_CONTENTS_NESTED_SEQ x = m_Choice as PRM_CHAR_NUMERICAL_CONTENTS_NESTED_SEQ;
                if (x != null)
                {
                    x.ToXml(sbXml, "");
                }
            }
            {
                PRM_CHAR_NUMERICAL_CONTENTS_NESTED_SEQ2 x = m_Choice as PRM_CHAR_NUMERICAL_CONTENTS_NESTED_SEQ2;
                if (x != null)
                {
                    x.ToXml(sbXml, "");
                }
            }
            if (m_PRM_UNIT != null)
            {
                m_PRM_UNIT.ToXml(sbXml, "PRM-UNIT", "SINGLE-LANGUAGE-UNIT-NAMES");
            }
            sbXml.OutEndTag(sTag);
        }
        /// <summary>
        /// Passes this element's name to the scanner, and the using block disposes the scanner
        /// after parsing. The end-tag flag is discarded here.
        /// </summary>
        public static PRM_CHAR_NUMERICAL_CONTENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlElementScanner xsc = new XmlElementScanner(sXml, "PRM-CHAR-NUMERICAL-CONTENTS", false))
            {
                bool bScanEndTag;
                return PRMCHARNUMERICALCONTENTS_FromXml1(xsc, out bScanEndTag);
            }
        }
        /// <summary>
        /// bScanEndTag tells the caller whether the start tag ended with content, which means a
        /// closing tag still has to be matched, as the PRM-UNIT handling below does for its child.
        /// </summary>
        unsafe internal static PRM_CHAR_NUMERICAL_CONTENTS PRMCHARNUMERICALCONTENTS_FromXml1(XmlElementScanner xsc, out bool bScanEndTag)
        {
            PRM_CHAR_NUMERICAL_CONTENTS x = new PRM_CHAR_NUMERICAL_CONTENTS();
            bool S_AlreadyRead = false;
            bool T_AlreadyRead = false;
            // Reads one attribute on each pass. The next two characters are compared as one
            // integer with the S= and T= patterns, and a match moves past the '=' and reads the
            // quoted value.
            for (; ; )
            {
                xsc.SkipWhitespace();
                xsc.AttrRequireBinarySizeForOneOf(2);
                xsc.CurAttribName = "S";
                if (*(uint*)(&xsc.p1[xsc.uApos]) == 3997779u /*S=*/)
                {
                    xsc.uApos += 2;
                    // A repeated attribute throws attr_duplicate instead of overwriting the first
                    // value.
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
                        // Anything other than S, T or the end of the start tag is skipped as an
                        // unknown attribute, so extra attributes do not stop parsing.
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
            // A plain '>' is consumed here and means content follows. Otherwise the result of
            // CheckEndOfStartTag becomes bScanEndTag, and when it is false no children are read.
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
                // Both alternative parsers run at the same cursor, and a null result means that
                // alternative is absent. If both return objects, choice_multiple is thrown.
                object obj970077537_Choice = null;
                {
                    bool b;
                    object g = PRM_CHAR_NUMERICAL_CONTENTS_NESTED_SEQ.PRM_CHAR_NUMERICAL_CONTENTS_NESTED_SEQ_FromXml1(xsc, out b);
                    if (g != null)
                    {
                        if (obj970077537_Choice != null)
                        {
                            throw new XmlScanException(Error.choice_multiple, ""
                                , xsc.sSource);
                        }
                        obj970077537_Choice = g;
                    }
                }
                {
                    bool b;
                    object g = PRM_CHAR_NUMERICAL_CONTENTS_NESTED_SEQ2.PRMCHARNUMERICALCONTENTSNESTEDSEQ2_FromXml1(xsc, out b);
                    if (g != null)
                    {
                        if (obj970077537_Choice != null)
                        {
                            throw new XmlScanException(Error.choice_multiple, ""
                                , xsc.sSource);
                        }
                        obj970077537_Choice = g;
                    }
                }
                // Stored even when null, so Choice stays null if neither alternative was found.
                x.m_Choice = obj970077537_Choice;
                xsc.SkipWhitespace();
                // PRM-UNIT goes on the tag stack before the match attempt. The depth is lowered
                // again afterwards whether or not the element was present.
                ++xsc.iDepth;
                xsc.sarrTagStack[xsc.iDepth] = "PRM-UNIT";
                xsc.AttrRequireBinarySizeForOneOf(10);
                // The subtract-and-OR expression is zero only if both 8-byte reads match exactly.
                // HasRemainingChars checks that the 9 characters of "<PRM-UNIT" are inside the
                // input.
                if (xsc.p1[xsc.uApos] == '<' && xsc.p1[xsc.uApos + 1] == 'P' // PRM-UNIT
                        && (*(long*)(&xsc.p1[xsc.uApos + 1]) - 12666704669835344L // PRM-
                        | *(long*)(&xsc.p1[xsc.uApos + 5]) - 23644211581419605L) // UNIT
                        == 0L
                        && xsc.HasRemainingChars(9u))
                {
                    // Moves past "<PRM-UNIT" so the unit parser starts at its attributes.
                    xsc.uApos += 9;
                    bool b;
                    x.m_PRM_UNIT = SINGLE_LANGUAGE_UNIT_NAMES.SINGLELANGUAGEUNITNAMES_FromXml1(xsc, out b);
                    // A closing tag is looked for only when the unit's start tag opened content. A
                    // self-closed unit needs no more scanning.
                    if (b)
                    {
                        xsc.AttrRequireBinarySizeForOneOf(11);
                        // The 2-character read is widened to long so that all three differences
                        // can be combined, and these cover the 10 characters of "</PRM-UNIT".
                        // After the check, the cursor moves on by 10.
                        if (((long)(*(uint*)(&xsc.p1[xsc.uApos])) - 3080252L // </
                                | *(long*)(&xsc.p1[xsc.uApos + 2]) - 12666704669835344L // PRM-
                                | *(long*)(&xsc.p1[xsc.uApos + 6]) - 23644211581419605L) // UNIT
                                != 0L)
                        {
                            xsc.CurElement_ExpectedButNotRead("PRM-UNIT");
                        }
                        xsc.uApos += 10;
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
                xsc.SkipWhitespace();
            }

            return x;
        }
    }
}

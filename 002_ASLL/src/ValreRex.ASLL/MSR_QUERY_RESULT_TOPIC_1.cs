/*
 * Reads and writes this element as XML in both directions. ToXml writes a start tag, the optional
 * S and T attributes and one TOPIC-1 child per non-null list item, then the closing tag. FromXml
 * wraps a string in a scanner and hands it to FromXmlImpl. FromXmlImpl reads the attributes in any
 * order until it reaches '>' or '/>'. If the element has a body, it collects consecutive TOPIC-1
 * children, parsing each one with TOPIC_1.FromXmlImpl and checking that child's end tag itself.
 */
using XmlObjectScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MSR_QUERY_RESULT_TOPIC_1;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;
using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
    public partial class MSR_QUERY_RESULT_TOPIC_1 : ARObjectBase
    {
        #region << Members           >>

        /// <summary>
        /// Stays null until the first TOPIC-1 child is parsed, so an element with no children keeps
        /// a null list rather than an empty one.
        /// </summary>
        protected List<TOPIC_1> m_TOPIC_1;

        #endregion

        public List<TOPIC_1> TOPIC_1 { get => m_TOPIC_1; set => m_TOPIC_1 = value; }

        #region << Xml (de)serializing >>

        /// <summary>
        /// This is the public entry point; the CR LF appended after the element makes top-level
        /// output end with a line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.Toolbox.DevTools.ValreRexConfig.EnsureInitialized();
            this.ToXmlImpl(sbXml, sTag, sType);
            sbXml.AppendXml('\r', '\n');
        }

        internal void ToXmlImpl(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This is a capacity estimate reserving 8 per character of S and T for escaping. For
            // example, with tag "X", S of 3 chars and T null: 5+1+5+24+5+0+24 gives 64, and adding
            // 12 gives 76.
            int iCap = 5 + sTag.Length + 5
             + (m_S != null ? m_S.Length * 8 : 0)
             + 5
             + (m_T != null ? m_T.Length * 8 : 0)
             + 24;   // xsi:type="..."
            iCap += 12;   // ">CR LF".Length + "</".Length    + ">CR LF".Length
            sbXml.Ensure((uint)iCap);

            sbXml.AppendXml('<');
            sbXml.AppendXml(sTag);
            // xsi:type is written only when the caller expected another type, so the parser can
            // tell this element's real type.
            if (sType != "MSR-QUERY-RESULT-TOPIC-1")
            {
                sbXml.AppendXml(" xsi:type=\"MSR-QUERY-RESULT-TOPIC-1\"");
            }
            if (m_S != null)
            {
                sbXml.AppendXml(" S=\"");
                sbXml.AppendXmlChars(m_S);
                sbXml.AppendXml('"');
            }
            if (m_T != null)
            {
                sbXml.AppendXml(" T=\"");
                sbXml.AppendXmlChars(m_T);
                sbXml.AppendXml('"');
            }
            sbXml.AppendXml('>', '\r', '\n');
            // Null items are skipped, not written as empty elements, so a parse afterwards may
            // return fewer items.
            if (m_TOPIC_1 != null)
                foreach (var item in m_TOPIC_1)
                if (item != null)
                    item.ToXml(sbXml, "TOPIC-1", "TOPIC-1");
            sbXml.AppendXmlClosingTag(sTag);
        }

        /// <summary>
        /// One-shot parse of a whole string; the using block disposes the scanner even when parsing
        /// throws.
        /// </summary>
        public static MSR_QUERY_RESULT_TOPIC_1 FromXml(string sXml)
        {
            global::ValreRex.Toolbox.DevTools.ValreRexConfig.EnsureInitialized();
            const string sXsiType = "MSR-QUERY-RESULT-TOPIC-1";
            using (XmlObjectScanner oSc = new XmlObjectScanner(sXml, sXsiType, false))
            {
                bool bScanEndTag;
                return FromXmlImpl(oSc, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner just past the start tag name. bScanEndTag reports whether the
        /// element had a body, which tells the caller it must consume the matching end tag.
        /// </summary>
        internal static unsafe MSR_QUERY_RESULT_TOPIC_1 FromXmlImpl(XmlObjectScanner s, out bool bScanEndTag)
        {
            MSR_QUERY_RESULT_TOPIC_1 o = new MSR_QUERY_RESULT_TOPIC_1();
            bool __Found_S = false;
            bool __Found_T = false;
            while (true)
            {
                // Ensure(2) makes two characters readable, so each test compares them at once as
                // one uint. A repeated S or T throws, and unknown attributes are skipped.
                s.SkipBlanks(); s.Ensure(2);
                s.CurrentAttribName = "S";
                if (*(uint*)(s.pBuffer + s.Pos) == 3997779u)  /* S= */
                {
                    s.Pos += 2;
                    if (__Found_S) throw new XmlScanException(Error.DuplicateXmlAttributeAssignment, "S", s.LineNo);
                    o.m_S = s.XmlGetAttribValueToNewArrayOfCharInBMP();
                    __Found_S = true;
                }
                else
                {
                    s.CurrentAttribName = "T";
                    if (*(uint*)(s.pBuffer + s.Pos) == 3997780u)  /* T= */
                    {
                        s.Pos += 2;
                        if (__Found_T) throw new XmlScanException(Error.DuplicateXmlAttributeAssignment, "T", s.LineNo);
                        o.m_T = s.XmlGetAttribValueToNewArrayOfCharInBMP();
                        __Found_T = true;
                    }
                    else
                    {
                        if ((*(ushort*)(s.pBuffer + s.Pos) == 62) /*>*/ || (*(ushort*)(s.pBuffer + s.Pos) == 47 && *(ushort*)(s.pBuffer + s.Pos + 1) == 62) /*/>*/) break;
                        s.SkipUnknownXmlAttribute();
                    }
                }
            }
            // Cleared so later scan errors are not reported against the last attribute tried.
            s.CurrentAttribName = null;

            bScanEndTag = true;
            // A bare '>' means a body follows; otherwise the helper decides, which is how a
            // self-closing '/>' ends the parse with no children.
            if (*(ushort*)(s.pBuffer + s.Pos) == 62) s.Pos++;  /* > */ else bScanEndTag = s.SkipXmlTagEndAndCheckIfNotClosed();
            if (bScanEndTag)
            {
                // The pushed name is used while children are scanned and is popped again after the
                // loop.
                s.TagStackPos++;
                s.TagStackNames[s.TagStackPos] = "TOPIC-1";
                while (true)
                {
                    // Ensure(9) covers '<', the seven name characters and the next character
                    // tested at offset 8. Any other tag ends the loop and is left for the caller.
                    s.SkipBlanks(); s.Ensure(9);
                    //  Check start tag: < T O P I C - 1
                    if ((*(ushort*)(s.pBuffer + s.Pos) != 60) || (*(ushort*)(s.pBuffer + s.Pos + 1) != 84)
                        || (*(long*)(s.pBuffer + s.Pos + 1) != 20548016902438996L)
                        || (*(uint*)(s.pBuffer + s.Pos + 5) != 2949187u)
                        || (*(ushort*)(s.pBuffer + s.Pos + 7) != 49)
                        || !s.IsNext_Char_WhiteSpace_or_GT_or_Slash(8))
                        break;

                    s.Pos += 8;
                    if (o.m_TOPIC_1 == null) o.m_TOPIC_1 = new List<TOPIC_1>();
                    bool __bScanEndTag;
                    o.m_TOPIC_1.Add(ValreRex.ASLL.TOPIC_1.FromXmlImpl(s, out __bScanEndTag));
                    // The child had a body, so its end tag must come next here or the scan throws.
                    if (__bScanEndTag)
                    {
                        s.Ensure(10);
                        //  Check end tag: < / T O P I C - 1
                        if ((*(uint*)(s.pBuffer + s.Pos) != 3080252u)
                            || (*(long*)(s.pBuffer + s.Pos + 2) != 20548016902438996L)
                            || (*(uint*)(s.pBuffer + s.Pos + 6) != 2949187u)
                            || (*(ushort*)(s.pBuffer + s.Pos + 8) != 49))
                        {
                            s.ThrowUnexpectedXmlEndTag("TOPIC-1");
                        }
                        // Skips the nine characters of "</TOPIC-1", then '>' directly or via
                        // SkipXmlTagEnd for trailing blanks.
                        s.Pos += 9;
                        if (*(ushort*)(s.pBuffer + s.Pos) == 62) s.Pos++;  // >
                        else s.SkipXmlTagEnd();
                    }
                }
                // Frees spare list capacity once no more children can be added.
                if (o.m_TOPIC_1 != null) o.m_TOPIC_1.TrimExcess();
                s.TagStackPos--;
                s.SkipBlanks();
            }
            else
            {
                s.SkipBlanks();
            }
            return o;
        }

        #endregion
    }
}

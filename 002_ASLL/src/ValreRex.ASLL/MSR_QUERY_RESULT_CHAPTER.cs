/*
 * Writes and reads the XML element for the MSR-QUERY-RESULT-CHAPTER type: the optional S and T
 * attributes followed by a sequence of CHAPTER child elements. Writing goes through ToXml, which
 * wraps ToXmlImpl and adds a line break. Reading goes through FromXml, which opens a scanner and
 * calls FromXmlImpl, which then calls CHAPTER.FromXmlImpl for each child. Both directions call
 * ValreRexConfig.EnsureInitialized before any other work.
 */
using XmlObjectScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MSR_QUERY_RESULT_CHAPTER;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;
using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
    public partial class MSR_QUERY_RESULT_CHAPTER : ARObjectBase
    {
        #region << Members           >>

        /// <summary>
        /// Stays null until the first CHAPTER child is read; the writer treats null as no children.
        /// </summary>
        protected List<CHAPTER> m_CHAPTER;

        #endregion

        public List<CHAPTER> CHAPTER { get => m_CHAPTER; set => m_CHAPTER = value; }

        #region << Xml (de)serializing >>

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.Toolbox.DevTools.ValreRexConfig.EnsureInitialized();
            this.ToXmlImpl(sbXml, sTag, sType);
            sbXml.AppendXml('\r', '\n');
        }

        internal void ToXmlImpl(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves buffer space ahead of writing, counting 8 units per character of S and T.
            // For example, a 24-character tag with no S or T gives 5+24+5+5+24 = 63, plus 12 = 75.
            int iCap = 5 + sTag.Length + 5
             + (m_S != null ? m_S.Length * 8 : 0)
             + 5
             + (m_T != null ? m_T.Length * 8 : 0)
             + 24;   // xsi:type="..."
            iCap += 12;   // ">CR LF".Length + "</".Length    + ">CR LF".Length
            sbXml.Ensure((uint)iCap);

            sbXml.AppendXml('<');
            sbXml.AppendXml(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's own type name.
            if (sType != "MSR-QUERY-RESULT-CHAPTER")
            {
                sbXml.AppendXml(" xsi:type=\"MSR-QUERY-RESULT-CHAPTER\"");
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
            // Null entries in the list are skipped, so they never produce an empty CHAPTER
            // element.
            if (m_CHAPTER != null)
                foreach (var item in m_CHAPTER)
                if (item != null)
                    item.ToXml(sbXml, "CHAPTER", "CHAPTER");
            sbXml.AppendXmlClosingTag(sTag);
        }

        public static MSR_QUERY_RESULT_CHAPTER FromXml(string sXml)
        {
            global::ValreRex.Toolbox.DevTools.ValreRexConfig.EnsureInitialized();
            const string sXsiType = "MSR-QUERY-RESULT-CHAPTER";
            using (XmlObjectScanner oSc = new XmlObjectScanner(sXml, sXsiType, false))
            {
                bool bScanEndTag;
                // The end-tag flag is not used here, so a trailing closing tag of the root element
                // is not checked.
                return FromXmlImpl(oSc, out bScanEndTag);
            }
        }

        internal static unsafe MSR_QUERY_RESULT_CHAPTER FromXmlImpl(XmlObjectScanner s, out bool bScanEndTag)
        {
            MSR_QUERY_RESULT_CHAPTER o = new MSR_QUERY_RESULT_CHAPTER();
            bool __Found_S = false;
            bool __Found_T = false;
            // Each pass reads one attribute. It tries S=, then T=, and stops at > or />; any other
            // attribute is skipped. The 32-bit reads compare two characters at once.
            while (true)
            {
                s.SkipBlanks(); s.Ensure(2);
                s.CurrentAttribName = "S";
                if (*(uint*)(s.pBuffer + s.Pos) == 3997779u)  /* S= */
                {
                    s.Pos += 2;
                    // A repeated S or T attribute is rejected, not overwritten.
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
            s.CurrentAttribName = null;

            bScanEndTag = true;
            // A true result means content and a closing tag follow. This method reads only the
            // children and leaves its own closing tag for the caller to check, using the returned
            // flag.
            if (*(ushort*)(s.pBuffer + s.Pos) == 62) s.Pos++;  /* > */ else bScanEndTag = s.SkipXmlTagEndAndCheckIfNotClosed();
            if (bScanEndTag)
            {
                // The tag-stack entry pushed here is popped after the child loop.
                s.TagStackPos++;
                s.TagStackNames[s.TagStackPos] = "CHAPTER";
                while (true)
                {
                    // Nine characters cover '<', the seven letters of the name, and the character
                    // after it, which must end the name.
                    s.SkipBlanks(); s.Ensure(9);
                    //  Check start tag: < C H A P T E R
                    if ((*(ushort*)(s.pBuffer + s.Pos) != 60) || (*(ushort*)(s.pBuffer + s.Pos + 1) != 67)
                        || (*(long*)(s.pBuffer + s.Pos + 1) != 22518277314445379L)
                        || (*(uint*)(s.pBuffer + s.Pos + 5) != 4522068u)
                        || (*(ushort*)(s.pBuffer + s.Pos + 7) != 82)
                        || !s.IsNext_Char_WhiteSpace_or_GT_or_Slash(8))
                        break;

                    // Skips '<' and the name only, so CHAPTER.FromXmlImpl starts at its
                    // attributes.
                    s.Pos += 8;
                    if (o.m_CHAPTER == null) o.m_CHAPTER = new List<CHAPTER>();
                    bool __bScanEndTag;
                    o.m_CHAPTER.Add(ValreRex.ASLL.CHAPTER.FromXmlImpl(s, out __bScanEndTag));
                    if (__bScanEndTag)
                    {
                        // Ten characters cover "</", the name, and a closing '>'.
                        s.Ensure(10);
                        //  Check end tag: < / C H A P T E R
                        if ((*(uint*)(s.pBuffer + s.Pos) != 3080252u)
                            || (*(long*)(s.pBuffer + s.Pos + 2) != 22518277314445379L)
                            || (*(uint*)(s.pBuffer + s.Pos + 6) != 4522068u)
                            || (*(ushort*)(s.pBuffer + s.Pos + 8) != 82))
                        {
                            s.ThrowUnexpectedXmlEndTag("CHAPTER");
                        }
                        // Steps past "</CHAPTER". Whitespace before the '>' is then handled by
                        // SkipXmlTagEnd.
                        s.Pos += 9;
                        if (*(ushort*)(s.pBuffer + s.Pos) == 62) s.Pos++;  // >
                        else s.SkipXmlTagEnd();
                    }
                }
                // Drops the spare list capacity left over from growing it one child at a time.
                if (o.m_CHAPTER != null) o.m_CHAPTER.TrimExcess();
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

/*
 * Serializes and parses a DDS-EVENT-QOS-PROPS element that carries optional S and T attributes, an
 * optional QOS-PROFILE string child and an optional EVENT-REF child. ToXml reserves writer
 * capacity, writes the start tag with its attributes, hands each present child to that child's own
 * ToXml, and closes the tag. FromXml wraps a string in an XmlStreamScanner and passes it to
 * pFromXml. pFromXml reads attributes until the start tag closes, then reads the children in a
 * fixed order by comparing raw chars in the scanner buffer.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDSEventQosProps;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DDS_EVENT_QOS_PROPS : ARObjectBase
    {
        protected STRING m_QOS_PROFILE;
        protected DDS_EVENT_QOS_PROPSEVENT_REF m_EVENT_REF;

        public STRING QOS_PROFILE
                       {
            get { return this.m_QOS_PROFILE; }
            set { this.m_QOS_PROFILE = value; }
        }

        public DDS_EVENT_QOS_PROPSEVENT_REF EVENT_REF
                       {
            get { return this.m_EVENT_REF; }
            set { this.m_EVENT_REF = value; }
        }

        /// <summary>
        /// Public entry point that runs the VToolbox require check first, then ToXml_, then appends
        /// a trailing CRLF after the closing tag.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml_(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml_(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
                     // Capacity is estimated up front: 5 plus the tag length, and 5 plus 8 chars
                     // for each value char per attribute, plus fixed amounts. For example, tag "X"
                     // with a 3-char S and no T gives 6 + 29 + 5 + 19 + 12 = 71.
                     int nNeedCapacity = 5 + sTag.Length;
          nNeedCapacity +=                5 + (m_S == null ? 0 : m_S.Length * 8);
          nNeedCapacity +=                5 + (m_T == null ? 0 : m_T.Length * 8);
          nNeedCapacity +=    	19;
          nNeedCapacity +=    	12;

            sbXml.Reserve((uint)nNeedCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // type's own name. Passing "DDS-EVENT-QOS-PROPS" keeps the tag bare.
            if (sType != "DDS-EVENT-QOS-PROPS")
            {
                sbXml.Append(" xsi:type=\"DDS-EVENT-QOS-PROPS\"");
            }
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendAttribute(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendAttribute(m_T);
                sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');
            // Children are written in the order pFromXml reads them, QOS-PROFILE then EVENT-REF,
            // and null children are skipped.
            if (m_QOS_PROFILE != null)
            {
                m_QOS_PROFILE.ToXml(sbXml, "QOS-PROFILE", "STRING");
            }
            if (m_EVENT_REF != null)
            {
                m_EVENT_REF.ToXml(sbXml, "EVENT-REF", "DDS-EVENT-QOS-PROPSEVENT-REF");
            }
            sbXml.AppendCompleteEndTag(sTag);
        }

        /// <summary>
        /// The scanner is disposed by the using block, and the end-tag flag from pFromXml is
        /// discarded.
        /// </summary>
        public static DDS_EVENT_QOS_PROPS FromXml(string sXml)
        {
                        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "DDS-EVENT-QOS-PROPS", false))
            {
                bool bScanEC;
                return pFromXml(s, out bScanEC);
            }
        }

        /// <summary>
        /// Expects the scanner at the start tag's attributes. bScanEndTag comes back true when the
        /// start tag closed with '&gt;'; otherwise it is whatever pAttr_TagEnd returns. When true,
        /// the caller must still consume this element's end tag.
        /// </summary>
        internal static unsafe DDS_EVENT_QOS_PROPS pFromXml(XmlScanner s, out bool bScanEndTag)
        {
            DDS_EVENT_QOS_PROPS r = new DDS_EVENT_QOS_PROPS();
            bool bScan_S = false;
            bool bScan_T = false;
            while (true)
            {
                s.SkipWhiteSpace();
                // Two chars must be in the buffer before the int-sized read below covers them.
                s.Reserve(2);
                s.TagName = "S";
                // The next two chars are read as one int and compared with a packed constant. On a
                // match the scanner steps past them and reads the value with
                // ScanATC_ModelShortName.
                if (*(int*)((char*)s.pBuffer + s.index + 0) == 0x3D0053)
                {
                    s.index += 2;
                    // A repeated S attribute throws Error.Duplicate at the current position
                    // instead of overwriting the first value.
                    if (bScan_S) throw new XmlScanException(Error.Duplicate, "S", s.Position);
                    r.m_S = s.ScanATC_ModelShortName();
                    bScan_S = true;
                    continue;
                }
                s.TagName = "T";
                if (*(int*)((char*)s.pBuffer + s.index + 0) == 0x3D0054)
                {
                    s.index += 2;
                    if (bScan_T) throw new XmlScanException(Error.Duplicate, "T", s.Position);
                    r.m_T = s.ScanATC_ModelShortName();
                    bScan_T = true;
                    continue;
                }
                // The loop ends only at '>' or '/>'. Any other input goes to
                // Fail__TriggerBreakpoint.
                if (*(char*)((char*)s.pBuffer + s.index) == '>'
                 || *((char*)s.pBuffer + s.index + 0) == '/' && *((char*)s.pBuffer + s.index + 0+1) == '>')
                    break;
                s.Fail__TriggerBreakpoint();
            }
            s.TagName = null;
            bScanEndTag = true;
            // TagStart
            if (*(char*)((char*)s.pBuffer + s.index) == '>')
                s.index++;
            else
                bScanEndTag = s.pAttr_TagEnd();

            // A false flag skips all child parsing.
            if (bScanEndTag)
            {
                s.SkipWhiteSpace();
                // Each child is bracketed by a DictionaryBookNo increment and decrement, with its
                // name bookmarked, so the counter is back at its entry value after each child.
                s.DictionaryBookNo++;
                s.BookMarks[s.DictionaryBookNo] = "QOS-PROFILE";
                s.Reserve(13);
                // Matches '<' and the name chars in int and long chunks, and also requires
                // DictionaryTermRemaining(12). If the match fails, QOS-PROFILE stays null and the
                // index does not move.
                if (*((char*)s.pBuffer + s.index + 0) == '<' && *((char*)s.pBuffer + s.index + 0 + 1) == 'Q' &&
                    (*(long*)((char*)s.pBuffer + s.index + 0 + 1) - 0x002D0053004F0051L) == 0 &&
                    (*(long*)((char*)s.pBuffer + s.index + 0 + 5) - 0x0046004F00520050L) == 0 &&
                    (*(int*)((char*)s.pBuffer + s.index + 0 + 9) - 0x4C0049) == 0 &&
                    *((char*)s.pBuffer + s.index + 0 + 11) == 'E' && s.DictionaryTermRemaining(12))
                {
                    s.index += 12;
                    bool bScanEC;
                    r.m_QOS_PROFILE = STRING.pFromXml(s, out bScanEC);
                    // The parent consumes the child's closing tag only when the child reports that
                    // it needs one.
                    if (bScanEC)
                    {
                        // The difference terms are OR-ed, so any mismatched chunk makes the result
                        // nonzero and triggers Fail_NeedEndTagX.
                        s.Reserve(14);
                        // leave <QOS-PROFILE>, and scan end tag
                        if (((*((int*)((char*)s.pBuffer + s.index)) - 0x2F003C)
                            | *((long*)((char*)s.pBuffer + s.index + 2)) - 0x002D0053004F0051L
                            | *((long*)((char*)s.pBuffer + s.index + 6)) - 0x0046004F00520050L
                            | (*((int*)((char*)s.pBuffer + s.index + 10)) - 0x4C0049)
                            | (*((char*)s.pBuffer + s.index + 12)) - 'E'
                            ) != 0)
                            s.Fail_NeedEndTagX("QOS-PROFILE");

                        // 13 chars is "</" plus the 11-char name; the '>' is checked on its own
                        // next.
                        s.index += 13;
                        if (*(char*)((char*)s.pBuffer + s.index) == '>')
                            s.index++;
                        else
                            s.Fail_NeedEndTag();
                    }
                }
                s.DictionaryBookNo--;
                s.SkipWhiteSpace();
                s.DictionaryBookNo++;
                s.BookMarks[s.DictionaryBookNo] = "EVENT-REF";
                s.Reserve(11);
                // Same pattern as QOS-PROFILE. Because the children are tested in this order, an
                // EVENT-REF that appears before QOS-PROFILE still matches here, and QOS-PROFILE
                // stays null.
                if (*((char*)s.pBuffer + s.index + 0) == '<' && *((char*)s.pBuffer + s.index + 0 + 1) == 'E' &&
                    (*((long*)((char*)s.pBuffer + s.index + 0 + 1)) - 0x004E004500560045L) == 0 &&
                    (*((long*)((char*)s.pBuffer + s.index + 0 + 5)) - 0x00450052002D0054L) == 0 &&
                    (*(char*)((char*)s.pBuffer + s.index + 0 + 9) - 'F') == 0 && s.DictionaryTermRemaining(10))
                {
                    s.index += 10;
                    bool bScanEC;
                    r.m_EVENT_REF = DDS_EVENT_QOS_PROPSEVENT_REF.pFromXml(s, out bScanEC);
                    if (bScanEC)
                    {
                        s.Reserve(12);
                        // leave <EVENT-REF>, and scan end tag
                        if (((*((int*)((char*)s.pBuffer + s.index)) - 0x2F003C)
                            | *((long*)((char*)s.pBuffer + s.index + 2)) - 0x004E004500560045L
                            | *((long*)((char*)s.pBuffer + s.index + 6)) - 0x00450052002D0054L
                            | (*(char*)((char*)s.pBuffer + s.index + 10) - 'F')
                            ) != 0)
                            s.Fail_NeedEndTagX("EVENT-REF");

                        // 11 chars is "</" plus the 9-char name.
                        s.index += 11;
                        if (*(char*)((char*)s.pBuffer + s.index) == '>')
                            s.index++;
                        else
                            s.Fail_NeedEndTag();
                    }
                }
                s.DictionaryBookNo--;
                s.SkipWhiteSpace();
            }
            else
            {
                // No children were read, so only whitespace is skipped.
                s.SkipWhiteSpace();
            }
            // This element's own end tag is left to the caller, as signalled by bScanEndTag.
            return r;
        }

    }
}

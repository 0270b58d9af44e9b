/*
 * Holds a list of SYMBOL_PROPS entries and moves it to and from XML. ToXml writes an element named
 * by the caller, with one SYMBOL-PROPS child for each non-null entry. FromXml runs a scanner over
 * the text and reads consecutive SYMBOL-PROPS children until the next tag no longer matches. Each
 * child is written and read by SYMBOL_PROPS itself.
 */
using XmlHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACENAMESPACES;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACENAMESPACES
    {
        /// <summary>
        /// Stays null until a first child is added, whether by the setter or while parsing.
        /// </summary>
        protected System.Collections.Generic.List<SYMBOL_PROPS> m_SYMBOL_PROPS;
        public System.Collections.Generic.List<SYMBOL_PROPS> SYMBOL_PROPS
        {
            get { return m_SYMBOL_PROPS; }
            set { m_SYMBOL_PROPS = value; }
        }

        #region ToXml
        /// <summary>
        /// Adds a line break after the element that ToXmlInternal writes.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlInternal(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag line before appending it; the tag "NAMESPACES" (10
            // chars) gives 15.
            int num = 5 + sTag.Length;
            sbXml.PreCheckCapacity((uint)num);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SYMBOL_PROPS != null)
            {
                foreach (SYMBOL_PROPS sYMBOL_PROP in m_SYMBOL_PROPS)
                {
                    // Null entries are skipped, so a list holding nulls writes fewer elements than
                    // its Count.
                    if (sYMBOL_PROP != null)
                    {
                        sYMBOL_PROP.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
                    }
                }
            }
            sbXml.CheckedClose(sTag);
        }
        #endregion

        #region FromXml
        public static SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACENAMESPACES FromXml(string sXml)
        {
            // The using block disposes the scanner after parsing; the end-tag flag is ignored
            // here.
            using (XmlHelper xmlHelper = new XmlHelper(sXml, "NAMESPACES", false))
            {
                bool bScanEndTag;
                return FromXmlInternal(xmlHelper, out bScanEndTag);
            }
        }

        internal static unsafe SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACENAMESPACES FromXmlInternal(XmlHelper s, out bool bScanEndTag)
        {
            SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACENAMESPACES sYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACENAMESPACES = new SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACENAMESPACES();
            bScanEndTag = true;
            // A '>' at the cursor means the start tag has ended and a body follows. Otherwise
            // HasClosingLeaf decides whether a body must be scanned.
            if (*(char*)(s.str + s.pos * 1) == '>')
            {
                s.pos++;
            }
            else
            {
                bScanEndTag = s.HasClosingLeaf();
            }
            if (bScanEndTag)
            {
                // Pushes the expected child name onto the scanner's tag stack; it is popped again
                // after the loop.
                s.tagcntr++;
                s.strTag[s.tagcntr] = "SYMBOL-PROPS";
                while (true)
                {
                    s.Refresh();
                    s.PreCheckBytes(14);
                    // Continues only while the next characters match the child's opening tag,
                    // checked in wide blocks plus NextBytesAre. Any mismatch ends the list.
                    if (*(char*)(s.str + s.pos * 1) != '<' || *(char*)(s.str + (s.pos + 1) * 1) != 'S' || (*(ulong*)(s.str + (s.pos + 1) * 1) - 18577679181217875uL | *(ulong*)(s.str + (s.pos + 5) * 1) - 22518191415361615uL | *(ulong*)(s.str + (s.pos + 9) * 1) - 23362766669545554uL) != 0L || !s.NextBytesAre(13u))
                    {
                        break;
                    }
                    // Skips the matched opening-tag prefix so the child parser starts right after
                    // it.
                    s.pos += 13u;
                    if (sYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACENAMESPACES.m_SYMBOL_PROPS == null)
                    {
                        sYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACENAMESPACES.m_SYMBOL_PROPS = new System.Collections.Generic.List<SYMBOL_PROPS>();
                    }
                    bool bScanEndTag2;
                    sYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACENAMESPACES.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.FromXmlInternal(s, out bScanEndTag2));
                    // Only a child that had a body must be followed by its closing tag. A mismatch
                    // raises LeafClosingError, and a missing '>' raises TagEndError.
                    if (bScanEndTag2)
                    {
                        s.PreCheckBytes(15);
                        if ((*(uint*)(s.str + s.pos * 1) - 3080252u | *(ulong*)(s.str + (s.pos + 2) * 1) - 18577679181217875uL | *(ulong*)(s.str + (s.pos + 6) * 1) - 22518191415361615uL | *(ulong*)(s.str + (s.pos + 10) * 1) - 23362766669545554uL) != 0L)
                        {
                            s.LeafClosingError("SYMBOL-PROPS");
                        }
                        s.pos += 14u;
                        if (*(char*)(s.str + s.pos * 1) == '>')
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.TagEndError();
                        }
                    }
                }
                if (sYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACENAMESPACES.m_SYMBOL_PROPS != null)
                {
                    // Releases the spare capacity left from growing the list.
                    sYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACENAMESPACES.m_SYMBOL_PROPS.TrimExcess();
                }
                // Pops the child name pushed before the loop.
                s.tagcntr--;
                s.Refresh();
            }
            else
            {
                s.Refresh();
            }
            return sYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACENAMESPACES;
        }
        #endregion

        public SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACENAMESPACES()
        {
        }
    }
}

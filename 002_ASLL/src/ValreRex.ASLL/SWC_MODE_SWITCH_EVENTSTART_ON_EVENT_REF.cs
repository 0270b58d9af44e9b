/*
 * Writes and parses a reference element with a mandatory DEST attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and a text value. Those five optional attributes are
 * fields of ARRefBase. ToXml sizes the buffer, writes the start tag with an xsi:type only when
 * needed, then the attributes, escaped text and end tag. Parsing walks attributes by their leading
 * characters, rejects repeats and skips unknown ones. It then requires DEST and reads text plus
 * CDATA, leaving the closing tag to the caller through the out flag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_MODE_SWITCH_EVENTSTART_ON_EVENT_REF;
using System;
using System.Runtime.CompilerServices;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// class SWC_MODE_SWITCH_EVENTSTART_ON_EVENT_REF
    /// </summary>
    public class SWC_MODE_SWITCH_EVENTSTART_ON_EVENT_REF : ARRefBase
    {
        /// <summary>
        /// Mandatory on read: parsing throws MissingMandatory when no DEST attribute was seen.
        /// </summary>
        protected RUNNABLE_ENTITY__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; parsing joins plain text and CDATA, and writing escapes it or writes
        /// nothing when null.
        /// </summary>
        protected string m_Value;

        public RUNNABLE_ENTITY__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// require() runs before output, and the CR LF ending is added here, not in ToXml_Internal.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml_Internal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Fixed parts match the attribute text with quotes (8 for ` DEST=""`, 5 for ` S=""`,
            // 19 for ` BLUEPRINT-VALUE=""`) and 39+12 covers the 51-character xsi:type attribute;
            // values reserve 8 per character. Example: tag "START-ON-EVENT-REF" (18) with only
            // S="ab" gives 5+18+8+15+21+5+8+19+9+51 = 159.
            int iReq = (int)(5 + sTag.Length + 8
              + 15
              + 5 + (m_S != null ? 8*m_S.Length : 0)
              + 5 + (m_T != null ? 8*m_T.Length : 0)
              + 8 + (m_BASE != null ? 8*m_BASE.Length : 0)
              + 19 + (m_BLUEPRINT_VALUE != null ? 8*m_BLUEPRINT_VALUE.Length : 0)
              + 9 + (m_INDEX != null ? 8*m_INDEX.Length : 0)
              + 39 + 12);

            sbXml.Ensure((uint)iReq);
            sbXml.Append('<');
            sbXml.Append(sTag);

            // xsi:type is emitted only when the caller's expected type name differs, so passing
            // "SWC-MODE-SWITCH-EVENTSTART-ON-EVENT-REF" suppresses it.
            if (sType != "SWC-MODE-SWITCH-EVENTSTART-ON-EVENT-REF")
            {
                sbXml.Append(" xsi:type=\"SWC-MODE-SWITCH-EVENTSTART-ON-EVENT-REF\"");
            }
            sbXml.Append(" DEST=\"");
            if (m_DEST == default(RUNNABLE_ENTITY__SUBTYPES_ENUM))
            {
                sbXml.AppendRaw(c.e.cs[0]);
            }
            sbXml.Append('\"');
            // Optional attributes follow in fixed order S, T, BASE, BLUEPRINT-VALUE, INDEX, each
            // only when non-null and escaped by XmlSafeAppend.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");

                sbXml.XmlSafeAppend(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");

                sbXml.XmlSafeAppend(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");

                sbXml.XmlSafeAppend(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");

                sbXml.XmlSafeAppend(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");

                sbXml.XmlSafeAppend(m_INDEX);
                sbXml.Append('\"');
            }

            sbXml.Append('>');

            if (m_Value != null)
            {
                sbXml.XmlSafeAppend(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        public static SWC_MODE_SWITCH_EVENTSTART_ON_EVENT_REF FromXml(string sXml)
        {
            bool bCase;
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner starts at root element START-ON-EVENT-REF and is disposed on return; the
            // end-tag flag goes unused at top level.
            using (XmlScanner s = new XmlScanner(sXml, "START-ON-EVENT-REF", false))
            {
                return FromXml(s, out bCase);
            }
        }
        #region FromXml Internal

        internal static unsafe SWC_MODE_SWITCH_EVENTSTART_ON_EVENT_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            SWC_MODE_SWITCH_EVENTSTART_ON_EVENT_REF _SWC_MODE_SWITCH_EVENTSTART_ON_EVENT_REF = new SWC_MODE_SWITCH_EVENTSTART_ON_EVENT_REF();
            // One flag per attribute, set when it is read; a second occurrence of that attribute
            // throws DuplicatedInSequence.
            bool TaskSinkColonDEST = false;
            bool TaskSinkColonS = false;
            bool TaskSinkColonT = false;
            bool TaskSinkColonBASE = false;
            bool TaskSinkColonBLUEPRINTVALUE = false;
            bool TaskSinkColonINDEX = false;
            while (true)
            {
                s.TrimSpaces();
                // Sixteen characters cover the longest literal tested, "BLUEPRINT-VALUE=", so
                // every comparison below stays inside the ensured window.
                s.Ensure(16);
                // s.Tag is set to the attribute being tried before each test and cleared after the
                // loop.
                s.Tag = "DEST";
                if (s.ch[s.ichNext + 0] == 'D' && s.ch[s.ichNext + 1] == 'E' && s.ch[s.ichNext + 2] == 'S' && s.ch[s.ichNext + 3] == 'T' && s.ch[s.ichNext + 4] == '=')
                {
                    s.ichNext += 5;
                    if (TaskSinkColonDEST) throw new XmlScanException(Error.DuplicatedInSequence, "DEST", s.ErrOffset);
                    // DEST is matched case-sensitively against c.e.cs, and the returned index is
                    // cast to the enum.
                    _SWC_MODE_SWITCH_EVENTSTART_ON_EVENT_REF.m_DEST = (RUNNABLE_ENTITY__SUBTYPES_ENUM)s.ToEnumCaseSensitive(c.e.cs);
                    TaskSinkColonDEST = true;
                    continue;
                }
                s.Tag = "S";
                if (s.ch[s.ichNext + 0] == 'S' && s.ch[s.ichNext + 1] == '=')
                {
                    s.ichNext += 2;
                    if (TaskSinkColonS) throw new XmlScanException(Error.DuplicatedInSequence, "S", s.ErrOffset);
                    _SWC_MODE_SWITCH_EVENTSTART_ON_EVENT_REF.m_S = s.ScanAttrValueForString();
                    TaskSinkColonS = true;
                    continue;
                }
                s.Tag = "T";
                if (s.ch[s.ichNext + 0] == 'T' && s.ch[s.ichNext + 1] == '=')
                {
                    s.ichNext += 2;
                    if (TaskSinkColonT) throw new XmlScanException(Error.DuplicatedInSequence, "T", s.ErrOffset);
                    _SWC_MODE_SWITCH_EVENTSTART_ON_EVENT_REF.m_T = s.ScanAttrValueForString();
                    TaskSinkColonT = true;
                    continue;
                }
                s.Tag = "BASE";
                // BASE and BLUEPRINT-VALUE share a leading 'B' but differ at the second character,
                // so their test order does not affect which one matches.
                if (s.ch[s.ichNext + 0] == 'B' && s.ch[s.ichNext + 1] == 'A' && s.ch[s.ichNext + 2] == 'S' && s.ch[s.ichNext + 3] == 'E' && s.ch[s.ichNext + 4] == '=')
                {
                    s.ichNext += 5;
                    if (TaskSinkColonBASE) throw new XmlScanException(Error.DuplicatedInSequence, "BASE", s.ErrOffset);
                    _SWC_MODE_SWITCH_EVENTSTART_ON_EVENT_REF.m_BASE = s.ScanAttrValueForString();
                    TaskSinkColonBASE = true;
                    continue;
                }
                s.Tag = "BLUEPRINT-VALUE";
                if (s.ch[s.ichNext + 0] == 'B' && s.ch[s.ichNext + 1] == 'L' && s.ch[s.ichNext + 2] == 'U' && s.ch[s.ichNext + 3] == 'E' && s.ch[s.ichNext + 4] == 'P' && s.ch[s.ichNext + 5] == 'R' && s.ch[s.ichNext + 6] == 'I' && s.ch[s.ichNext + 7] == 'N' && s.ch[s.ichNext + 8] == 'T' && s.ch[s.ichNext + 9] == '-' && s.ch[s.ichNext + 10] == 'V' && s.ch[s.ichNext + 11] == 'A' && s.ch[s.ichNext + 12] == 'L' && s.ch[s.ichNext + 13] == 'U' && s.ch[s.ichNext + 14] == 'E' && s.ch[s.ichNext + 15] == '=')
                {
                    s.ichNext += 16;
                    if (TaskSinkColonBLUEPRINTVALUE) throw new XmlScanException(Error.DuplicatedInSequence, "BLUEPRINT-VALUE", s.ErrOffset);
                    _SWC_MODE_SWITCH_EVENTSTART_ON_EVENT_REF.m_BLUEPRINT_VALUE = s.ScanAttrValueForString();
                    TaskSinkColonBLUEPRINTVALUE = true;
                    continue;
                }
                s.Tag = "INDEX";
                if (s.ch[s.ichNext + 0] == 'I' && s.ch[s.ichNext + 1] == 'N' && s.ch[s.ichNext + 2] == 'D' && s.ch[s.ichNext + 3] == 'E' && s.ch[s.ichNext + 4] == 'X' && s.ch[s.ichNext + 5] == '=')
                {
                    s.ichNext += 6;
                    if (TaskSinkColonINDEX) throw new XmlScanException(Error.DuplicatedInSequence, "INDEX", s.ErrOffset);
                    _SWC_MODE_SWITCH_EVENTSTART_ON_EVENT_REF.m_INDEX = s.ScanAttrValueForString();
                    TaskSinkColonINDEX = true;
                    continue;
                }
                // The loop stops at '>' or "/>"; any other attribute is passed over by SkipAttr
                // and scanning resumes.
                if ((s.ch[s.ichNext] == '>') || ((s.ch[s.ichNext] == '/') && (s.ch[(s.ichNext + 1)] == '>')))
                {
                    break;  // ***** This is the normal exit point when there is no operand. *****
                }
                // Element's Attribute Skipping - eg. unknown namespace attributes.
                s.SkipAttr();
            }
            s.Tag = null;
            // DEST is checked only after all attributes are read, so it may appear in any position
            // among them.
            if (!TaskSinkColonDEST) throw new XmlScanException(Error.MissingMandatory, "SWC-MODE-SWITCH-EVENTSTART-ON-EVENT-REF", s.ErrOffset);
            // The flag stays true when '>' comes next; otherwise FinishScanTag's result decides
            // whether content and a closing tag follow.
            bScanEndTag = true;

            // Scan forward to the 1st operand in this element (ie. the '>').
            if (s.ch[s.ichNext] == '>') { s.ichNext += 1/*'>'*/; }
            else { bScanEndTag = s.FinishScanTag(); }

            if (bScanEndTag)
            {
                _SWC_MODE_SWITCH_EVENTSTART_ON_EVENT_REF.m_Value = s.ScanText();
                // ScanCDATA's result is appended to the text from ScanText, so both parts end up
                // in one Value string.
                _SWC_MODE_SWITCH_EVENTSTART_ON_EVENT_REF.m_Value += s.ScanCDATA();
                s.TrimSpaces();
            }
            else
            {
                s.TrimSpaces();
            }
            // The closing tag is left to the caller, which checks bScanEndTag as the MODE-IREFS
            // parser does for its children.
            return _SWC_MODE_SWITCH_EVENTSTART_ON_EVENT_REF;
        }
        #endregion
    }
}

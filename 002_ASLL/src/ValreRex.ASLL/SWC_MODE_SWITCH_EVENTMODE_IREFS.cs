/*
 * Reads and writes a container element that holds a list of MODE-IREF children, each handled by
 * R_MODE_IN_ATOMIC_SWC_INSTANCE_REF. Writing emits the start tag, hands each non-null list entry
 * to the child's own ToXml, then closes the tag. Parsing scans consecutive MODE-IREF children into
 * the list. It consumes a child's end tag only when that child reports one is pending. Scanner
 * Depth and aTags are raised around the child loop and lowered after it, and an absent child list
 * stays null.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_MODE_SWITCH_EVENTMODE_IREFS;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// class SWC_MODE_SWITCH_EVENTMODE_IREFS
    /// </summary>
    public class SWC_MODE_SWITCH_EVENTMODE_IREFS
    {
        /// <summary>
        /// Null means no children; writing then emits only the start and end tags, and parsing
        /// leaves it null when no MODE-IREF child appears.
        /// </summary>
        protected List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> m_MODE_IREF;
        public List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> MODE_IREF
        {
            get { return m_MODE_IREF; }
            set { m_MODE_IREF = value; }
        }

        /// <summary>
        /// require() runs before any output, and the trailing CR LF is added only here, never by
        /// ToXml_Internal.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml_Internal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag)
        {
            // Five characters beyond the tag are reserved for '<', '>', CR and LF; for tag
            // "MODE-IREFS" that is 15.
            int iReq = (int)(5 + sTag.Length);
            sbXml.Ensure((uint)iReq);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_MODE_IREF != null)
            {
                foreach (R_MODE_IN_ATOMIC_SWC_INSTANCE_REF i in m_MODE_IREF)
                {
                    // Null entries are skipped, so a list [a, null, b] yields two MODE-IREF
                    // children.
                    if (i != null)
                    {
                        i.ToXml(sbXml, "MODE-IREF", "R-MODE-IN-ATOMIC-SWC-INSTANCE-REF");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static SWC_MODE_SWITCH_EVENTMODE_IREFS FromXml(string sXml)
        {
            bool bCase;
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner starts at root element MODE-IREFS and is disposed on return; the end-tag
            // flag is dropped at top level.
            using (XmlScanner s = new XmlScanner(sXml, "MODE-IREFS", false))
            {
                return FromXml(s, out bCase);
            }
        }
        #region FromXml Internal

        /// <summary>
        /// Expects the scanner just past the element name; bScanEndTag is true after a direct
        /// '&gt;', otherwise it is whatever FinishScanTagSkippingAttrs returns.
        /// </summary>
        internal static unsafe SWC_MODE_SWITCH_EVENTMODE_IREFS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            SWC_MODE_SWITCH_EVENTMODE_IREFS _SWC_MODE_SWITCH_EVENTMODE_IREFS = new SWC_MODE_SWITCH_EVENTMODE_IREFS();
            bScanEndTag = true;

            // Scan forward to the 1st operand in this element (ie. the '>').
            if (s.ch[s.ichNext] == '>') { s.ichNext += 1/*'>'*/; }
            else { bScanEndTag = s.FinishScanTagSkippingAttrs(); }

            if (bScanEndTag)
            {
                // Depth is raised and the child name recorded for the loop; the decrement after
                // the loop undoes it.
                s.Depth++; s.aTags[s.Depth] = "MODE-IREF";
                while (true)
                {
                    s.TrimSpaces();
                    s.Ensure(11);
                    // Only a literal "<MODE-IREF" start continues the loop; anything else, such as
                    // the parent's closing tag, ends it.
                    if ((s.ch[s.ichNext] == '<'
                            && s.ch[s.ichNext + 1] == 'M'
                            && s.ch[s.ichNext + 2] == 'O'
                            && s.ch[s.ichNext + 3] == 'D'
                            && s.ch[s.ichNext + 4] == 'E'
                            && s.ch[s.ichNext + 5] == '-'
                            && s.ch[s.ichNext + 6] == 'I'
                            && s.ch[s.ichNext + 7] == 'R'
                            && s.ch[s.ichNext + 8] == 'E'
                            && s.ch[s.ichNext + 9] == 'F')
                            && s.RemainingLengthGreaterEqualThan(10))
                    {
                        s.ichNext += 10;
                        if (_SWC_MODE_SWITCH_EVENTMODE_IREFS.m_MODE_IREF == null) _SWC_MODE_SWITCH_EVENTMODE_IREFS.m_MODE_IREF = new List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF>();
                        _SWC_MODE_SWITCH_EVENTMODE_IREFS.m_MODE_IREF.Add(R_MODE_IN_ATOMIC_SWC_INSTANCE_REF.FromXml(s, out bool bCase));
                        if (bCase)
                        {
                            s.Ensure(12);
                            // When the next 11 characters differ from "</MODE-IREF",
                            // CheckClosingTag handles the mismatch before they are skipped.
                            if (s.ch[s.ichNext + 0] != '<'
                                    || s.ch[s.ichNext + 1] != '/'
                                    || s.ch[s.ichNext + 2] != 'M'
                                    || s.ch[s.ichNext + 3] != 'O'
                                    || s.ch[s.ichNext + 4] != 'D'
                                    || s.ch[s.ichNext + 5] != 'E'
                                    || s.ch[s.ichNext + 6] != '-'
                                    || s.ch[s.ichNext + 7] != 'I'
                                    || s.ch[s.ichNext + 8] != 'R'
                                    || s.ch[s.ichNext + 9] != 'E'
                                    || s.ch[s.ichNext + 10] != 'F')
                                s.CheckClosingTag("MODE-IREF");
                            s.ichNext += 11;
                            if (s.ch[s.ichNext] == '>') { s.ichNext += 1/*'>'*/; }
                            else { s.FinishScanEndTag(); }
                        }
                        continue;
                    }
                    break;
                }
                // Capacity is shrunk to the count once all children are read.
                if (_SWC_MODE_SWITCH_EVENTMODE_IREFS.m_MODE_IREF != null) _SWC_MODE_SWITCH_EVENTMODE_IREFS.m_MODE_IREF.TrimExcess();
                s.Depth--;
                s.TrimSpaces();
            }
            else
            {
                s.TrimSpaces();
            }
            return _SWC_MODE_SWITCH_EVENTMODE_IREFS;
        }
        #endregion
    }
}

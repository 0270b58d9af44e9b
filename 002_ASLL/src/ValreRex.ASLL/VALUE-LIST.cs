/*
 * Maps the <VALUE-LIST> element to an object and back: its S and T attributes plus a Choice list
 * of NUMERICAL_VALUE_VARIATION_POINT and NUMERICAL_VALUE entries written as VF and V children.
 * ToXml appends a line break after the element written by ToXmlBody. FromXml wraps a string in a
 * scanner, and ScanXml does the reading by comparing attribute and tag names against raw
 * characters in the scanner buffer. ScanXml starts just after the start-tag name and returns
 * before the closing tag, and bScanEndTag tells the caller whether one is still to be consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VALUE_LIST;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

using ValreRex.Toolbox.DevTools;
namespace ValreRex.ASLL
{
    /// <summary> Class for &lt;VALUE-LIST&gt; of application schema ASLL </summary>
    public partial class VALUE_LIST : ARObjectBase
    {
        /// <summary> Choice List (&lt;VF*&gt; | &lt;V*&gt;)* </summary>
        protected List<ARObjectBase> m_Choice;

        /// <summary>
        /// ScanXml leaves this null when the element has no VF or V children. ToXml writes entries
        /// in list order and skips any entry of another type.
        /// </summary>
        public List<ARObjectBase> Choice
        {
            get
            {
                return m_Choice;
            }
            set
            {
                m_Choice = value;
            }
        }

        /// <summary>
        /// Writes the Xml of object VALUE_LIST to an XmlStreamWriter.
        /// </summary>
        /// <param name="sbXml">The XmlStreamWriter.</param>
        /// <param name="sTag">The tag.</param>
        /// <param name="sType">The type.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            CallTrace.track();
            ToXmlBody(sbXml, sTag, sType);
            // CRLF is added after ToXmlBody, so ToXmlBody alone writes the element without a
            // trailing line break.
            sbXml.AddChar((char)13, (char)10);
        }
        internal void ToXmlBody(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Space reserved is fixed amounts plus the tag length plus eight per character of S
            // and of T. For sTag "VL", S "x" and T null it is 5+2+5+8+5+0+10+12 = 47.
            int lenToXml = (5 + sTag.Length + 5 + 
                (m_S != null ? m_S.Length * 8 : 0) + 
                5 + 
                (m_T != null ? m_T.Length * 8 : 0) + 
                10 + 
                12);
            sbXml.Ensure((uint)lenToXml);
            sbXml.AddChar('<');
            sbXml.AddString(sTag);
            // xsi:type is written only when the caller's expected type name differs from
            // VALUE-LIST.
            if (sType != "VALUE-LIST")
            {
                sbXml.AddString(" xsi:type=\"VALUE-LIST\"");
            }
            if (m_S != null)
            {
                sbXml.AddString(" S=\"");
                sbXml.AddXmlEscaped(m_S);
                sbXml.AddChar('"');
            }
            if (m_T != null)
            {
                sbXml.AddString(" T=\"");
                sbXml.AddXmlEscaped(m_T);
                sbXml.AddChar('"');
            }
            // The start tag is closed with '>' and CRLF even when the list has no children.
            sbXml.AddChar('>', (char)13, (char)10);
            if (m_Choice != null)
            {
                // Each entry is tested against both types with as. An entry of neither type writes
                // nothing.
                foreach (ARObjectBase add in m_Choice)
                {
                    NUMERICAL_VALUE_VARIATION_POINT child = add as NUMERICAL_VALUE_VARIATION_POINT;
                    if (child != null)
                    {
                        child.ToXml(sbXml, "VF", "NUMERICAL-VALUE-VARIATION-POINT");
                    }
                    NUMERICAL_VALUE j_child = add as NUMERICAL_VALUE;
                    if (j_child != null)
                    {
                        j_child.ToXml(sbXml, "V", "NUMERICAL-VALUE");
                    }
                }
            }
            sbXml.AddEndTag(sTag);
        }

        /// <summary>
        /// Create a VALUE_LIST object from a string containing Xml.
        /// </summary>
        /// <param name="sXml">The string containing XML.</param>
        /// <returns>The VALUE_LIST object.</returns>
        public static VALUE_LIST FromXml(string sXml)
        {
            CallTrace.track();
            // The scanner is disposed by using after ScanXml returns. The end-tag flag it reports
            // is not used by FromXml.
            using (XmlScanner scan = new XmlScanner(sXml, "VALUE-LIST", false))
            {
                bool bScanEndTag;
                return ScanXml(scan, out bScanEndTag);
            }
        }
        /// <summary>
        /// Precondition: scan.i points just past the element name inside the start tag. Attributes
        /// are read first, then any number of VF or V children.
        /// </summary>
        internal unsafe static VALUE_LIST ScanXml(XmlScanner scan, out bool bScanEndTag)
        {
            VALUE_LIST _ret = new VALUE_LIST();
            bool b_S = false;
            bool b_T = false;

            for (; ; )
            {
                scan.ScanBlanksAndComments();
                scan.Ensure(2);
                scan.scantag = "S";
                // The two characters at scan.i are read as one 32-bit value, first character in
                // the low 16 bits, so this matches S= directly once Ensure(2) has made both
                // available.
                if (*(uint*)&scan.buf[scan.i] == (('=' << 16) | 'S'))
                {
                    scan.i += 2;
                    // A repeated S or T attribute raises DuplicateAttribute. The flags b_S and b_T
                    // record which have been seen.
                    if (b_S)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", scan.tagpath);
                    }
                    _ret.m_S = scan.ScanAttributeValue();
                    b_S = true;
                    continue;
                }
                scan.scantag = "T";
                if (*(uint*)&scan.buf[scan.i] == (('=' << 16) | 'T'))
                {
                    scan.i += 2;
                    if (b_T)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", scan.tagpath);
                    }
                    _ret.m_T = scan.ScanAttributeValue();
                    b_T = true;
                    continue;
                }
                // The loop stops at '>' or at '/>'. Any other text is passed to
                // ScanUnknownAttribute and the loop runs again.
                if (*(ushort*)&scan.buf[scan.i] == '>' || *(ushort*)&scan.buf[scan.i] == '/' && *(ushort*)&scan.buf[scan.i + 1] == '>')
                {
                    break;
                }
                scan.ScanUnknownAttribute();
            }
            scan.scantag = null;
            bScanEndTag = true;
            // A plain '>' means children follow. Otherwise EnsureGtScanned decides, and a false
            // result skips child scanning and tells the caller no end tag follows.
            if (*(ushort*)&scan.buf[scan.i] == '>')
            {
                scan.i++;
            }
            else
            {
                bScanEndTag = scan.EnsureGtScanned();
            }
            if (bScanEndTag)
            {
                // Each pass reads one child, trying VF before V. The first match wins, and a pass
                // with no match ends the list.
                for (; ; )
                {
                    scan.ScanBlanksAndComments();
                    {
                        ARObjectBase add = null;
                        scan.PushTag("VF");
                        scan.Ensure(4);
                        // Matches '<' and then VF packed into 32 bits. EnsureStartTag(3) is the
                        // last check before the three characters are skipped.
                        if (*(ushort*)&scan.buf[scan.i] == '<' && *(uint*)&scan.buf[scan.i + 1] == (('F' << 16) | 'V') && scan.EnsureStartTag(3))
                        {
                            scan.i += 3;
                            if (add != null)
                            {
                                throw new XmlScanException(Error.DuplicateSubTag, "VF", scan.tagpath);
                            }
                            bool childscanned = false;
                            add = NUMERICAL_VALUE_VARIATION_POINT.ScanXml(scan, out childscanned);
                            // A closing </VF> is matched only when the child reported content. The
                            // raw check falls back to ScanEndTag("VF") on a mismatch.
                            if (childscanned)
                            {
                                scan.Ensure(5);
                                if ((*(uint*)&scan.buf[scan.i] != (('/' << 16) | '<') || *(uint*)&scan.buf[scan.i + 2] != (('F' << 16) | 'V')))
                                {
                                    scan.ScanEndTag("VF");
                                }
                                scan.i += 4;
                                if (*(ushort*)&scan.buf[scan.i] == '>')
                                {
                                    scan.i++;
                                }
                                else
                                {
                                    scan.EnsureGt();
                                }
                            }
                        }
                        scan.PopTag();
                        if (add == null)
                        {
                            scan.PushTag("V");
                            scan.Ensure(3);
                            // The raw test checks only '<' and 'V', which <VF also starts with, so
                            // whether this branch is taken rests on EnsureStartTag(2).
                            if (*(ushort*)&scan.buf[scan.i] == '<' && *(ushort*)&scan.buf[scan.i + 1] == 'V' && scan.EnsureStartTag(2))
                            {
                                scan.i += 2;
                                if (add != null)
                                {
                                    throw new XmlScanException(Error.DuplicateSubTag, "V", scan.tagpath);
                                }
                                bool childscanned = false;
                                add = NUMERICAL_VALUE.ScanXml(scan, out childscanned);
                                if (childscanned)
                                {
                                    scan.Ensure(4);
                                    if (*(uint*)&scan.buf[scan.i] != (('/' << 16) | '<') || *(ushort*)&scan.buf[scan.i + 2] != 'V')
                                    {
                                        scan.ScanEndTag("V");
                                    }
                                    scan.i += 3;
                                    if (*(ushort*)&scan.buf[scan.i] == '>')
                                    {
                                        scan.i++;
                                    }
                                    else
                                    {
                                        scan.EnsureGt();
                                    }
                                }
                            }
                            scan.PopTag();
                        }
                        if (add == null)
                        {
                            break;
                        }
                        // The list is created on the first child, so an element with no VF or V
                        // children keeps Choice null.
                        if (_ret.m_Choice == null)
                        {
                            _ret.m_Choice = new List<ARObjectBase>();
                        }
                        _ret.m_Choice.Add(add);
                    }
                }
                if (_ret.m_Choice != null)
                {
                    // Trims capacity left over from list growth once every child has been read.
                    _ret.m_Choice.TrimExcess();
                }
                // Trailing blanks and comments are skipped, so the caller finds the closing tag at
                // scan.i.
                scan.ScanBlanksAndComments();
            }
            else
            {
                // With no content to read, only blanks and comments after the start tag are
                // skipped.
                scan.ScanBlanksAndComments();
            }
            return _ret;
        }
    }
}

/*
 * Writes and reads a container element holding a list of SOFTWARE_PACKAGE_STEP children. _ToXml
 * emits the caller-named open tag, asks each non-null step to write itself and closes the tag;
 * ToXml adds a trailing CRLF. FromXml builds a scanner from a string, and _FromXml advances that
 * scanner's shared cursor, calling SOFTWARE_PACKAGE_STEP._FromXml once for each matching child
 * tag. Reading stops at the first tag that does not match, and the list stays null if no child was
 * seen.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ucm_stepsoftware_package_steps;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class UCM_STEPSOFTWARE_PACKAGE_STEPS
    {
        /// <summary>
        /// Null means no children, both when writing and after parsing an element without matching
        /// children.
        /// </summary>
        protected List<SOFTWARE_PACKAGE_STEP> m_SOFTWARE_PACKAGE_STEP;
        public List<SOFTWARE_PACKAGE_STEP> SOFTWARE_PACKAGE_STEP
        {
            get { return m_SOFTWARE_PACKAGE_STEP; }
            set { m_SOFTWARE_PACKAGE_STEP = value; }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            _ToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void _ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // The reservation covers only the open tag with its brackets and line break: 5 plus
            // the tag length, so 27 for a 22-character tag.
            int nLen = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)nLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SOFTWARE_PACKAGE_STEP != null)
            {
                for ( int i = 0; i < m_SOFTWARE_PACKAGE_STEP.Count; i++ )
                {
                    SOFTWARE_PACKAGE_STEP obj = m_SOFTWARE_PACKAGE_STEP[i];
                    // Null steps are skipped silently rather than written as empty elements.
                    if (null != obj) 
                    {
                        obj.ToXml(sbXml, "SOFTWARE-PACKAGE-STEP", "SOFTWARE-PACKAGE-STEP");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        public static UCM_STEPSOFTWARE_PACKAGE_STEPS FromXml(string sXml)
        {
            using (XmlScanner scr = new XmlScanner(sXml, "SOFTWARE-PACKAGE-STEPS", false))
            {
                bool bScanEndTag;
                return _FromXml(scr, out bScanEndTag);
            }
        }
        internal unsafe static UCM_STEPSOFTWARE_PACKAGE_STEPS _FromXml(XmlScanner scr, out bool bScanEndTag)
        {
            UCM_STEPSOFTWARE_PACKAGE_STEPS obj = new UCM_STEPSOFTWARE_PACKAGE_STEPS();
            bScanEndTag = true;
            // A '>' here means the element has content; otherwise _ScanEndTag's result decides,
            // and false skips all child parsing and leaves the list null.
            if (*(scr.pTag + scr.nTagPos) == '>')
            {
                scr.nTagPos++;
            }
            else
            {
                bScanEndTag = scr._ScanEndTag();
            }
            if (bScanEndTag)
            {
                // Pushes a nesting level with the child tag name stored in asEndTag for it; it is
                // popped after the loop.
                scr.nLevel++;
                scr.asEndTag[scr.nLevel] = "SOFTWARE-PACKAGE-STEP";
                while (true)
                {
                    scr._ScanTag();
                    // Buffers enough characters for the fixed-offset reads. Each packed read is
                    // subtracted from a constant and the differences are ORed, so zero means every
                    // character matched; _CheckTagEnd(22) then requires the name to stop there.
                    scr._EnsureAvail(23);
                    if (*(scr.pTag + scr.nTagPos) == '<' && *(scr.pTag + scr.nTagPos + 1) == 'S'
                        && 0L == ((*(long*)(scr.pTag + scr.nTagPos + 1) - 23644198696583251L)
                            | (*(long*)(scr.pTag + scr.nTagPos + 5) - 19422125584613463L)
                            | (*(long*)(scr.pTag + scr.nTagPos + 9) - 18859102617731117L)
                            | (*(long*)(scr.pTag + scr.nTagPos + 13) - 19422078339973195L)
                            | (*(long*)(scr.pTag + scr.nTagPos + 17) - 19422134175727661L)
                            | (long)(*(scr.pTag + scr.nTagPos + 21) - 'P'))
                        && scr._CheckTagEnd(22))
                    {
                        // Skips the 22 matched characters so the child parser begins right after
                        // its tag name.
                        scr.nTagPos += 22;
                        if (null == obj.m_SOFTWARE_PACKAGE_STEP)
                        {
                            // Created lazily on the first matching step.
                            obj.m_SOFTWARE_PACKAGE_STEP = new List<SOFTWARE_PACKAGE_STEP>();
                        }
                        bool bScanEndTagL3;
                        // bScanEndTagL3 reports whether the child left its end tag for this loop
                        // to consume.
                        obj.m_SOFTWARE_PACKAGE_STEP.Add(global::ValreRex.ASLL.SOFTWARE_PACKAGE_STEP._FromXml(scr, out bScanEndTagL3));
                        if (bScanEndTagL3)
                        {
                            scr._EnsureAvail(24);
                            // Tests the next 23 characters as the child's end tag with the same
                            // zero test; on mismatch, _ExpectEndTag is called with the child name.
                            if (0L != ((long)(*(uint*)(scr.pTag + scr.nTagPos) - 3080252u)
                                | (*(long*)(scr.pTag + scr.nTagPos + 2) - 23644198696583251L)
                                | (*(long*)(scr.pTag + scr.nTagPos + 6) - 19422125584613463L)
                                | (*(long*)(scr.pTag + scr.nTagPos + 10) - 18859102617731117L)
                                | (*(long*)(scr.pTag + scr.nTagPos + 14) - 19422078339973195L)
                                | (*(long*)(scr.pTag + scr.nTagPos + 18) - 19422134175727661L)
                                | (long)(*(scr.pTag + scr.nTagPos + 22) - 'P')))
                            {
                                scr._ExpectEndTag("SOFTWARE-PACKAGE-STEP");
                            }
                            scr.nTagPos += 23;
                            // Consumes a directly following '>', or lets _AutoScanEndTag handle
                            // whatever comes before it.
                            if (*(scr.pTag + scr.nTagPos) == '>')
                            {
                                scr.nTagPos++;
                            }
                            else
                            {
                                scr._AutoScanEndTag();
                            }
                        }
                    }
                    else
                    {
                        // The first non-matching tag ends the list and is left under the cursor.
                        break;
                    }
                }
                if (null != obj.m_SOFTWARE_PACKAGE_STEP)
                {
                    // Drops unused capacity after the last step is added.
                    obj.m_SOFTWARE_PACKAGE_STEP.TrimExcess();
                }

                // Leaves the level entered above and scans the next tag, so the caller resumes
                // there.
                scr.nLevel--;
                scr._ScanTag();
            }
            else
            {
                scr._ScanTag();
            }
            return obj;
        }
    }
}

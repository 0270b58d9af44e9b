/*
 * Writes and reads an XML container element whose only content is a list of SHORT_NAME_FRAGMENT
 * children. ToXml and _ToXml write the open tag under the caller's name, let each non-null list
 * item write itself, then close the tag. FromXml wraps a string in a scanner and hands it to
 * _FromXml. _FromXml works on the scanner's shared cursor (pTag, nTagPos, nLevel, asEndTag) and
 * calls SHORT_NAME_FRAGMENT._FromXml for each matching child tag until a different tag appears.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ucm_stepshort_name_fragments;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class UCM_STEPSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the parser meets a first child or a caller assigns a list; writing
        /// treats null the same as an empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            _ToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void _ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves 5 characters plus the tag length, so a 20-character tag reserves 25;
            // children and the end tag are not counted here.
            int nLen = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)nLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                for ( int i = 0; i < m_SHORT_NAME_FRAGMENT.Count; i++ )
                {
                    SHORT_NAME_FRAGMENT obj = m_SHORT_NAME_FRAGMENT[i];
                    // Null entries are skipped, so a list of only nulls still produces an empty
                    // open/close pair.
                    if (null != obj) 
                    {
                        obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        public static UCM_STEPSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlScanner scr = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return _FromXml(scr, out bScanEndTag);
            }
        }
        internal unsafe static UCM_STEPSHORT_NAME_FRAGMENTS _FromXml(XmlScanner scr, out bool bScanEndTag)
        {
            UCM_STEPSHORT_NAME_FRAGMENTS obj = new UCM_STEPSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' right after the element name means content follows; otherwise _ScanEndTag
            // decides, and when it returns false no children are read and the list stays null.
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
                // Enters one nesting level and records the child tag name for it in asEndTag; the
                // level is left again after the loop.
                scr.nLevel++;
                scr.asEndTag[scr.nLevel] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    scr._ScanTag();
                    // Makes sure enough characters are buffered for the fixed-offset reads below.
                    // The test ORs the differences of several packed reads, so only an exact match
                    // of every character gives zero, and _CheckTagEnd then requires the name to
                    // end at offset 20.
                    scr._EnsureAvail(21);
                    if (*(scr.pTag + scr.nTagPos) == '<' && *(scr.pTag + scr.nTagPos + 1) == 'S'
                        && 0L == ((*(long*)(scr.pTag + scr.nTagPos + 1) - 23081287397408851L)
                            | (*(long*)(scr.pTag + scr.nTagPos + 5) - 18296208496590932L)
                            | (*(long*)(scr.pTag + scr.nTagPos + 9) - 19703441647796301L)
                            | (*(long*)(scr.pTag + scr.nTagPos + 13) - 21673878153658450L)
                            | (long)(*(uint*)(scr.pTag + scr.nTagPos + 17) - 5111877u)
                            | (long)(*(scr.pTag + scr.nTagPos + 19) - 'T'))
                        && scr._CheckTagEnd(20))
                    {
                        // Moves past the 20 characters just matched, so the child parser starts
                        // right after its own tag name.
                        scr.nTagPos += 20;
                        if (null == obj.m_SHORT_NAME_FRAGMENT)
                        {
                            // Created on the first matching child, so an element with no children
                            // keeps a null list.
                            obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        bool bScanEndTagL3;
                        // The child parses from the current cursor and reports through
                        // bScanEndTagL3 whether it left an end tag to consume here.
                        obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT._FromXml(scr, out bScanEndTagL3));
                        if (bScanEndTagL3)
                        {
                            scr._EnsureAvail(22);
                            // Checks the next 21 characters as the child's end tag with the same
                            // OR-of-differences test; any mismatch goes to _ExpectEndTag with the
                            // child name.
                            if (0L != ((long)(*(uint*)(scr.pTag + scr.nTagPos) - 3080252u)
                                | (*(long*)(scr.pTag + scr.nTagPos + 2) - 23081287397408851L)
                                | (*(long*)(scr.pTag + scr.nTagPos + 6) - 18296208496590932L)
                                | (*(long*)(scr.pTag + scr.nTagPos + 10) - 19703441647796301L)
                                | (*(long*)(scr.pTag + scr.nTagPos + 14) - 21673878153658450L)
                                | (long)(*(uint*)(scr.pTag + scr.nTagPos + 18) - 5111877u)
                                | (long)(*(scr.pTag + scr.nTagPos + 20) - 'T')))
                            {
                                scr._ExpectEndTag("SHORT-NAME-FRAGMENT");
                            }
                            scr.nTagPos += 21;
                            // After the end tag name, a '>' is consumed directly; anything else is
                            // handed to _AutoScanEndTag.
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
                        // Any other tag ends the list, and the cursor is left on that tag.
                        break;
                    }
                }
                if (null != obj.m_SHORT_NAME_FRAGMENT)
                {
                    // Shrinks the list's capacity to its count once parsing ends.
                    obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                // Restores the nesting level raised before the loop and scans ahead, so the caller
                // resumes on the next tag.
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

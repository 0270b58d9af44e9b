/*
 * Reads and writes an XML element holding a list of SHORT-NAME-FRAGMENT children. ToXml writes the
 * opening tag, each non-null child, and then the end tag. FromXml wraps the text in a scanner and
 * hands it to FromXmlInternal, which compares raw UTF-16 characters at the scanner position
 * against each child tag and parses matches through SHORT_NAME_FRAGMENT.FromXmlInternal. The
 * scanner's position and tag-name stack are shared with the child parsers, so each step must leave
 * the position just past what it consumed.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DETERMINISTIC_CLIENT_RESOURCE_NEEDSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using Toolbox;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DETERMINISTIC_CLIENT_RESOURCE_NEEDSSHORT_NAME_FRAGMENTS
    {
        #region Members
        /// <summary>
        /// Stays null when parsing finds no child; ToXml then writes an element with no children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get => m_SHORT_NAME_FRAGMENT;
            set => m_SHORT_NAME_FRAGMENT = (value);
        }

        #endregion Members

        #region ToXml, FromXml
        #region ToXml

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            BaseToolBox.ProfilingTimingsStart();

            ToXmlInternal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the brackets and line break around the tag, e.g. 25 for the
            // 20-character tag "SHORT-NAME-FRAGMENTS".
            var iStringLength = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iStringLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list or null entries are skipped, so nothing is written for them.
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var iter_m_SHORT_NAME_FRAGMENT in this.m_SHORT_NAME_FRAGMENT)
                {
                    if (iter_m_SHORT_NAME_FRAGMENT != null)
                    {
                        iter_m_SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.EndElement(sTag);
        }
        #endregion ToXml

        #region FromXml

        public static DETERMINISTIC_CLIENT_RESOURCE_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            BaseToolBox.ProfilingTimingsStart();

            using (var sXmlParser =
                new XmlParser(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                // The end-tag flag is discarded here, and the scanner is disposed once the result
                // is built.
                return FromXmlInternal(sXmlParser, out var bScanEndTag);
            }
        }

        internal static unsafe DETERMINISTIC_CLIENT_RESOURCE_NEEDSSHORT_NAME_FRAGMENTS FromXmlInternal(XmlParser s, out bool bScanEndTag)
        {
            var tmp = new DETERMINISTIC_CLIENT_RESOURCE_NEEDSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // If the opening tag closes right at the current position, only '>' is consumed;
            // otherwise the scanner reads to the tag's end, and a false result skips child
            // parsing.
            if (*((ushort*)s.XmlString + s.XmlPos) == '>')
            {
                ++s.XmlPos;
            }
            else
            {
                bScanEndTag = s.ScanTagToEnd();
            }

            if (bScanEndTag)
            {
                // Pushes the child tag name for the scanner while children are read; it is popped
                // after the loop, so the push and the pop must stay paired.
                ++s.CurTagName;
                s.TagNames[s.CurTagName] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipSpaceAndComments();
                    s.EnsureLength(21);
                    // Compares "<SHORT-NAME-FRAGMENT" in 64-bit chunks of four characters; any
                    // mismatch, or a false from HasToClose(20), ends the child loop.
                    if (*((ushort*)s.XmlString + s.XmlPos) != '<' ||
                        *((ushort*)s.XmlString + s.XmlPos + 1) != 'S' ||
                        *((long*)((ushort*)s.XmlString + s.XmlPos + 1)) != ('S' + ((long)'H' << 16) + ((long)'O' << 32) + ((long)'R' << 48)) ||
                        *((long*)((ushort*)s.XmlString + s.XmlPos + 5)) != ('T' + ((long)'-' << 16) + ((long)'N' << 32) + ((long)'A' << 48)) ||
                        *((long*)((ushort*)s.XmlString + s.XmlPos + 9)) != ('M' + ((long)'E' << 16) + ((long)'-' << 32) + ((long)'F' << 48)) ||
                        *((long*)((ushort*)s.XmlString + s.XmlPos + 13)) != ('R' + ((long)'A' << 16) + ((long)'G' << 32) + ((long)'M' << 48)) ||
                        *((uint*)((ushort*)s.XmlString + s.XmlPos + 17)) != ('E' + ((long)'N' << 16)) ||
                        *((ushort*)s.XmlString + s.XmlPos + 19) != 'T' ||
                        !s.HasToClose(20))
                    {
                        break;
                    }

                    // 20 is the '<' plus the 19 characters of the name, leaving the position where
                    // the child parser continues.
                    s.XmlPos += 20;
                    if (tmp.m_SHORT_NAME_FRAGMENT == null)
                    {
                        tmp.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }

                    tmp.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out var bChildScanEndTag));
                    // A true flag means the child's closing tag still has to be consumed here.
                    if (bChildScanEndTag)
                    {
                        s.EnsureLength(22);
                        // Each XOR is zero only when its chunk matches, so the OR of all of them
                        // is non-zero on any mismatch in "</SHORT-NAME-FRAGMENT".
                        if ((((long)*((uint*)((ushort*)s.XmlString + s.XmlPos))) ^ ('<' + ((long)'/' << 16))
                            | (('S' + ((long)'H' << 16) + ((long)'O' << 32) + ((long)'R' << 48)) ^ *((long*)((ushort*)s.XmlString + s.XmlPos + 2)))
                            | (('T' + ((long)'-' << 16) + ((long)'N' << 32) + ((long)'A' << 48)) ^ *((long*)((ushort*)s.XmlString + s.XmlPos + 6)))
                            | (('M' + ((long)'E' << 16) + ((long)'-' << 32) + ((long)'F' << 48)) ^ *((long*)((ushort*)s.XmlString + s.XmlPos + 10)))
                            | (('R' + ((long)'A' << 16) + ((long)'G' << 32) + ((long)'M' << 48)) ^ *((long*)((ushort*)s.XmlString + s.XmlPos + 14)))
                            | (('E' + ((long)'N' << 16)) ^ *((uint*)((ushort*)s.XmlString + s.XmlPos + 18)))
                            | ('T' ^ *((ushort*)s.XmlString + s.XmlPos + 20))) != 0)
                        {
                            s.ThrowClosingTagMissing("SHORT-NAME-FRAGMENT");
                        }

                        // 21 skips "</" and the name, and the following '>' sits within the 22
                        // characters asked for above.
                        s.XmlPos += 21;
                        if (*((ushort*)s.XmlString + s.XmlPos) == '>')
                        {
                            ++s.XmlPos;
                        }
                        else
                        {
                            s.ThrowClosingBracketMissing();
                        }
                    }
                }

                if (tmp.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Shrinks the list to its final count after all children are added.
                    tmp.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                --s.CurTagName;
                s.SkipSpaceAndComments();
            }
            else
            {
                // No children were read, so the list stays null.
                s.SkipSpaceAndComments();
            }
            return tmp;

        }
        #endregion FromXml

        #endregion ToXml, FromXml

    }

}

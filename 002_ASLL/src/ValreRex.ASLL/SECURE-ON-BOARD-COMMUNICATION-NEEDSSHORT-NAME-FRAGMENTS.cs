/*
 * Serializes and parses an XML element whose only content is a repeated, optional list of
 * SHORT-NAME-FRAGMENT children. Writing emits the opening tag, each non-null child through its own
 * ToXml, then the end tag. Reading works directly on the scanner's character buffer: it matches
 * each child's start tag by comparing characters in place, delegates the child body to
 * SHORT_NAME_FRAGMENT.FromXml, then checks the child's closing tag. The child tag name is pushed
 * on the scanner's tag-name stack for the duration of the loop and popped afterwards.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURE_ON_BOARD_COMMUNICATION_NEEDSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Type for SECURE-ON-BOARD-COMMUNICATION-NEEDSSHORT-NAME-FRAGMENTS
    /// </summary>
    public class SECURE_ON_BOARD_COMMUNICATION_NEEDSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Child element SHORT-NAME-FRAGMENTs of the type with minOccurs "0" and maxOccurs "unbounded"
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
        /// <summary>
        /// Get/Set the array of the optional children SHORT-NAME-FRAGMENTs
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }
        /// <summary>
        /// Write the XML of the SECURE_ON_BOARD_COMMUNICATION_NEEDSSHORT_NAME_FRAGMENTS to stream
        /// </summary>
        /// <param name="sbXml"></param>
        /// <param name="sTag">Tag for object.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // ToXml adds a trailing line break after the element, while ToXmlInt leaves the writer
            // just after the end tag.
            ToXmlInt(sbXml, sTag);
            sbXml.Add('\r', '\n');
        }
        internal void ToXmlInt(XmlStreamWriter sbXml, string sTag)
        {
            sbXml.Valid((uint)(5 + sTag.Length));
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');
            // A null or empty list still produces an opening and end tag with nothing between
            // them.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so writing and reading back a list containing
                    // nulls yields a shorter list.
                    if (SHORT_NAME_FRAGMENT != null)
                    {
                        SHORT_NAME_FRAGMENT.ToXml(sbXml, @"SHORT-NAME-FRAGMENT", @"SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AddEndTag(sTag);
        }
        /// <summary>
        /// Read a new object of type SECURE_ON_BOARD_COMMUNICATION_NEEDSSHORT_NAME_FRAGMENTS from a string with XML data
        /// </summary>
        /// <param name="sXml">XML data</param>
        public static SECURE_ON_BOARD_COMMUNICATION_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlStreamReader s = new XmlStreamReader(sXml, @"SHORT-NAME-FRAGMENTS", false))
            {
                // The end-tag flag is discarded here, so the string overload returns only the
                // object.
                return FromXml(s, out bool bScanEndTag);
            }
        }
        internal static unsafe SECURE_ON_BOARD_COMMUNICATION_NEEDSSHORT_NAME_FRAGMENTS FromXml(XmlStreamReader s, out bool bScanEndTag)
        {
            SECURE_ON_BOARD_COMMUNICATION_NEEDSSHORT_NAME_FRAGMENTS v = new SECURE_ON_BOARD_COMMUNICATION_NEEDSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // If the scanner already sits on '>', it is consumed directly; otherwise ToRightAngle
            // scans forward and decides whether child content follows.
            if (s.P[s.iP] == CharConst.GREATER)
            {
                s.iP++;
            }
            else
            {
                bScanEndTag = s.ToRightAngle();
            }
            //Not Attribute
            if (bScanEndTag)
            {
                // The child name stays on the scanner's tag stack while children are read and is
                // popped after the loop.
                s.TagNames[++s.TagNamesCount] = @"SHORT-NAME-FRAGMENT";
                for (; ; )
                {
                    s.ToNextStartTag();
                    // The match below reads 21 characters: '<', the 19-character child name, and
                    // one more position checked by cmpName(20).
                    s.Valid(21/*21+(0)*21*/);
                    // Any start tag that fails this match ends the loop, so only consecutive child
                    // elements are collected.
                    if (s.P[s.iP] == CharConst.LESS && s.P[s.iP + 1] == 'S' && ((*(LongLongUnion*)&s.P[s.iP + 1]).i64 ^ 0x0052004F00480053L) == 0 && ((*(LongLongUnion*)&s.P[s.iP + 5]).i64 ^ 0x0041004E002D0054L) == 0 && ((*(LongLongUnion*)&s.P[s.iP + 9]).i64 ^ 0x0046002D0045004DL) == 0 && ((*(LongLongUnion*)&s.P[s.iP + 13]).i64 ^ 0x004D004700410052L) == 0 && ((*(uint*)&s.P[s.iP + 17]) ^ 0x4E0045u) == 0 && ((*(ushort*)&s.P[s.iP + 19]) ^ 0x54u) == 0 && s.cmpName(20))
                    {
                        // Advances past '<' and the 19-character name, leaving the child parser at
                        // its attributes or '>'.
                        s.iP += 20;
                        if (v.m_SHORT_NAME_FRAGMENT == null)
                        {
                            v.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        // The list is created lazily, so an element without children leaves the
                        // property null rather than empty.
                        v.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool bChildScanEndTag));
                        if (bChildScanEndTag)
                        {
                            // The closing tag check reads "</" plus the 19-character name, and the
                            // following '>' test needs one more character, 22 in total.
                            s.Valid(22/*1+21*/);
                            if (((*(uint*)&s.P[s.iP]) ^ 0x2F003Cu) != 0 || ((*(LongLongUnion*)&s.P[s.iP + 2]).i64 ^ 0x0052004F00480053L) != 0 || ((*(LongLongUnion*)&s.P[s.iP + 6]).i64 ^ 0x0041004E002D0054L) != 0 || ((*(LongLongUnion*)&s.P[s.iP + 10]).i64 ^ 0x0046002D0045004DL) != 0 || ((*(LongLongUnion*)&s.P[s.iP + 14]).i64 ^ 0x004D004700410052L) != 0 || ((*(uint*)&s.P[s.iP + 18]) ^ 0x4E0045u) != 0 || ((*(ushort*)&s.P[s.iP + 20]) ^ 0x54u) != 0)
                            {
                                // On a mismatch the scanner reports an end-tag error for the child
                                // name.
                                s.ErrorEndTag(@"SHORT-NAME-FRAGMENT");
                            }
                            s.iP += 21;
                            if (s.P[s.iP] == '>')
                            {
                                s.iP++;
                            }
                            else
                            {
                                // ScanGreater handles anything between the name and '>' when '>'
                                // does not follow at once.
                                s.ScanGreater();
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                if (v.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Shrinks the list's capacity to its count once reading is finished.
                    v.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.TagNamesCount--;
                s.ToNextStartTag();
            }
            else
            {
                s.ToNextStartTag();
            }
            return v;
        }
    }
}

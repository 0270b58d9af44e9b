/*
 * Maps a SHORT-NAME-FRAGMENTS XML element, which takes no attributes, to a list of
 * SHORT_NAME_FRAGMENT entries and back. ToXmlI writes the start tag, each non-null entry and the
 * end tag. FromXmlI reads consecutive SHORT-NAME-FRAGMENT children until the next tag is something
 * else, handing each one to SHORT_NAME_FRAGMENT.FromXmlI on the same scanner.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_DEBUG_INFOSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;
namespace ValreRex.ASLL
{
    public partial class BSW_DEBUG_INFOSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// FromXmlI never leaves an empty list here: if no fragment was parsed the field is null,
        /// so readers must check for null as well as for entries.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            ToXmlI(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlI(XmlStreamWriter sbXml, String sTag)
        {
            // calculate the max len this element could have and grow the stream only once
            Int32 iTemp = 5 + sTag.Length;                // "<tag"

            // Only the start tag is reserved up front; for SHORT-NAME-FRAGMENTS that is 5 + 20 =
            // 25.
            sbXml.Grow( (UInt32) iTemp );

            // store the content of this node into the string builder

            sbXml.Append('<');
            sbXml.Append(sTag);

            sbXml.Append('>', '\r', '\n');
            // tell children to store their content

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                // A null list or null entries produce no child tags, while the element itself is
                // still written with its start and end tag.
                foreach (SHORT_NAME_FRAGMENT xp in m_SHORT_NAME_FRAGMENT)
                {
                    if (xp != null)
                    {
                        xp.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            // closing tag
            sbXml.AppendEndTag(sTag);
        } // End of function ToXmlI.

        public static BSW_DEBUG_INFOSHORT_NAME_FRAGMENTS FromXml(String sXml)
        {
            using( XmlStreamScanner s = new XmlStreamScanner( sXml, "SHORT-NAME-FRAGMENTS", false ) )
            {
                return FromXmlI(s, out var bScanEndTag);
            }
        } // End of function FromXml.

        /// <summary>
        /// There is no attribute loop: a '&gt;' at the current position is consumed directly, and
        /// anything else goes to ScanStartTagRest, whose result becomes bScanEndTag and decides
        /// whether fragments are scanned.
        /// </summary>
        internal unsafe static BSW_DEBUG_INFOSHORT_NAME_FRAGMENTS FromXmlI(XmlStreamScanner s, out Boolean bScanEndTag)
        {
            BSW_DEBUG_INFOSHORT_NAME_FRAGMENTS e = new BSW_DEBUG_INFOSHORT_NAME_FRAGMENTS();
            // start tag is over, move forward to the next character

            bScanEndTag = true;

            if (s.pchInput[s.iCurrentInput] == '>')
            {
                s.iCurrentInput += 1;
            }
            else
            {
                bScanEndTag = s.ScanStartTagRest();
            }

            // scan for children as long as there is any ...

            if (bScanEndTag)
            {
                // The depth is raised once for the whole run of fragments rather than once per
                // entry, and lowered after the loop.
                s.iDepth++; s.predebug[s.iDepth] = ("SHORT-NAME-FRAGMENT");

                while (true)
                {
                    s.StripWhitespace();

                    s.ScanAssert(21);                       // "<SHORT-NAME-FRAGMENT" [20] & ">" [1]

                    // The loop stops at the first tag that is not SHORT-NAME-FRAGMENT. For a
                    // match, '<' and 'S' must be present, the 20 characters must equal the
                    // constants in the wide reads, and ScanName(20) must succeed.
                    if (s.pchInput[s.iCurrentInput] != '<' || s.pchInput[s.iCurrentInput + 1] != 'S' || ((*((Int64*) (s.pchInput + s.iCurrentInput + 1)) ^ 0x0052004F00480053L) | (*((Int64*) (s.pchInput + s.iCurrentInput + 5)) ^ 0x0041004E002D0054L) | (*((Int64*) (s.pchInput + s.iCurrentInput + 9)) ^ 0x0046002D0045004DL) | (*((Int64*) (s.pchInput + s.iCurrentInput + 13)) ^ 0x004D004700410052L) | (*((UInt32*) (s.pchInput + s.iCurrentInput + 17)) ^ 0x004E0045u) | (*((UInt16*) (s.pchInput + s.iCurrentInput + 19)) ^ 0x0054)) != 0 || !s.ScanName(20))
                    {
                        break;
                    }

                    s.iCurrentInput += 20;

                    // The list is created on the first match, so an element without fragments
                    // yields a null property.
                    if (e.m_SHORT_NAME_FRAGMENT == null)
                    {
                        e.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }

                    e.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlI(s, out bool bGotEnd));

                    // A fragment that reports no body returns bGotEnd false and needs no
                    // closing-tag check.
                    if (bGotEnd)
                    {
                        s.ScanAssert(22);                   // "</SHORT-NAME-FRAGMENT>" [21] & ">" [1]

                        if (((*((UInt32*) (s.pchInput + s.iCurrentInput)) ^ 0x002F003Cu) | (*((Int64*) (s.pchInput + s.iCurrentInput + 2)) ^ 0x0052004F00480053L) | (*((Int64*) (s.pchInput + s.iCurrentInput + 6)) ^ 0x0041004E002D0054L) | (*((Int64*) (s.pchInput + s.iCurrentInput + 10)) ^ 0x0046002D0045004DL) | (*((Int64*) (s.pchInput + s.iCurrentInput + 14)) ^ 0x004D004700410052L) | (*((UInt32*) (s.pchInput + s.iCurrentInput + 18)) ^ 0x004E0045u) | (*((UInt16*) (s.pchInput + s.iCurrentInput + 20)) ^ 0x0054)) != 0)
                        {
                            s.ExpectedTag("SHORT-NAME-FRAGMENT");
                        }

                        s.iCurrentInput += 21;

                        if (s.pchInput[s.iCurrentInput] == '>')
                        {
                            s.iCurrentInput++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                } // while(true)

                if (e.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops unused capacity once all fragments are read; for example, five entries
                    // in a list of capacity eight leave capacity five.
                    e.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                s.iDepth--;

                s.StripWhitespace();
            }
            else
            {
                s.StripWhitespace();
            }

            // all done, we can return the class instance

            return e;
        } // End of function FromXmlI.
    } // End of class BSW_DEBUG_INFOSHORT_NAME_FRAGMENTS.
} // End of namespace ValreRex.ASLL.

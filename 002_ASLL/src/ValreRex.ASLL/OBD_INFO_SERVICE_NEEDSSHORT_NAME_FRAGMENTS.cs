/*
 * Converts two XML list wrappers to and from text. One holds SHORT-NAME-FRAGMENT children; the
 * other holds AUDIENCE children parsed as DIAGNOSTIC_AUDIENCE_ENUM. Writing runs ToXml, then
 * ToXmlContent, which emits the opening tag, hands each non-null item to the item type's own
 * ToXml, and then closes the tag. Reading runs FromXml, then ReadXml, which loops over matching
 * children, calls the item type's ReadXml for each, and checks each child's closing tag itself.
 * The list stays null until the first child is found.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OBD_INFO_SERVICE_NEEDSSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    /// <summary>
    /// The only state is the child list, which may be null; both ToXmlContent and ReadXml treat
    /// null as having no children.
    /// </summary>
    public class OBD_INFO_SERVICE_NEEDSSHORT_NAME_FRAGMENTS
    {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }

        /// <summary>
        /// Adds the trailing line break after the element; calling ToXmlContent alone leaves it
        /// off.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            __S.Exc1();
            ToXmlContent(sbXml, sTag);
            sbXml.sbW('\r', '\n');
        }

        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for '<', the tag, '>' and the line break. For a 9-character tag such
            // as "AUDIENCES", that is 5 + 9 = 14.
            int iXmlStreamLength = (5 + sTag.Length);
            sbXml.CapacityForLength((uint)iXmlStreamLength);
            sbXml.sbW('<');
            sbXml.sbW(sTag);
            sbXml.sbW('>', '\r', '\n');
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they leave nothing in the output rather than an
                    // empty element.
                    if (obj != null)
                        obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.anpsEW(sTag);
        }

        public static OBD_INFO_SERVICE_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            __S.Exc1();
            // The reader is disposed as soon as parsing returns, and the end-tag flag is not
            // passed back to the caller.
            using (XmlStreamReader sbXml = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                Boolean bScanEndTag;
                return ReadXml(sbXml, out bScanEndTag);
            }
        }

        internal static unsafe OBD_INFO_SERVICE_NEEDSSHORT_NAME_FRAGMENTS ReadXml(XmlStreamReader sbXml, out Boolean bScanEndTag)
        {
            OBD_INFO_SERVICE_NEEDSSHORT_NAME_FRAGMENTS obj = (new OBD_INFO_SERVICE_NEEDSSHORT_NAME_FRAGMENTS());
            bScanEndTag = true;
            // A '>' right after the tag name lets the children be scanned. Otherwise Skip2GT
            // decides, and a false result skips the child loop, so the returned object keeps a
            // null list.
            if (sbXml.dw[sbXml.i] == '>') //"<SHORT-NAME-FRAGMENTS>"
                sbXml.i++;
            else
                bScanEndTag = sbXml.Skip2GT();
            if (bScanEndTag)
            {
                // Pushes the expected child tag onto the reader's ScanTags. The decrement after
                // the loop must stay paired with this push.
                sbXml.ScanPosition++;
                sbXml.ScanTags[sbXml.ScanPosition] = ("SHORT-NAME-FRAGMENT");
                for (; ; )
                {
                    sbXml.SkipWB();
                    // 21 covers the 20 characters tested below plus the one IsWBC20(20) inspects
                    // at offset 20.
                    sbXml.ReadAheadBytes(21);
                    // Each packed word has its expected constant subtracted, and the differences
                    // are OR-ed together, so the result is zero only when every character matches.
                    // The overlapping reads do not change this.
                    if ((sbXml.dw[sbXml.i] == '<') && (sbXml.dw[sbXml.i + 1] == 'S') && ((((*(long*)(sbXml.dw + sbXml.i + 1) - 0x0052004F00480053) | (*(long*)(sbXml.dw + sbXml.i + 5) - 0x0041004E002D0054) | (*(long*)(sbXml.dw + sbXml.i + 9) - 0x0046002D0045004D) | (*(long*)(sbXml.dw + sbXml.i + 13) - 0x004D004700410052) | (*(uint*)(sbXml.dw + sbXml.i + 17) - 0x004E0045u) | (uint)(sbXml.dw[sbXml.i + 19] - 'T'))) == 0) && sbXml.IsWBC20(20))  //"<SHORT-NAME-FRAGMENT"
                    {
                        sbXml.i += 20;
                        // Created lazily, so a wrapper with no children keeps a null list.
                        if (obj.m_SHORT_NAME_FRAGMENT == null)
                            obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        Boolean bScanChildEndTag;
                        obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(sbXml, out bScanChildEndTag));
                        // When the child reader reports false, no closing tag is checked for that
                        // child.
                        if (bScanChildEndTag)
                        {
                            // 22 covers the 21-character closing name plus the '>' that must
                            // follow it.
                            sbXml.ReadAheadBytes(22);
                            // Uses the same subtract-and-OR test as the opening match, starting at
                            // offset 0. A mismatch goes to ErrTag.
                            if (((*(uint*)(sbXml.dw + sbXml.i) - 0x002F003Cu) | (*(long*)(sbXml.dw + sbXml.i + 2) - 0x0052004F00480053) | (*(long*)(sbXml.dw + sbXml.i + 6) - 0x0041004E002D0054) | (*(long*)(sbXml.dw + sbXml.i + 10) - 0x0046002D0045004D) | (*(long*)(sbXml.dw + sbXml.i + 14) - 0x004D004700410052) | (*(uint*)(sbXml.dw + sbXml.i + 18) - 0x004E0045u) | (uint)(sbXml.dw[sbXml.i + 20] - 'T')) != 0)
                                sbXml.ErrTag("SHORT-NAME-FRAGMENT");  //"</SHORT-NAME-FRAGMENT>"
                            // Steps over the 21-character closing name so the check below lands on
                            // its '>'.
                            sbXml.i += 21;
                            if (sbXml.dw[sbXml.i] == '>')
                                sbXml.i++;
                            else
                                sbXml.ErrorGT();
                        }
                    }
                    else
                        break;
                }
                // The loop ends at the first element that is not this child, leaving it for the
                // caller. Only a list that was actually created is trimmed to its count.
                if (obj.m_SHORT_NAME_FRAGMENT != null)
                    obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                // Pops the entry pushed before the loop.
                sbXml.ScanPosition--;
                sbXml.SkipWB();
            }
            else
                sbXml.SkipWB();
            return (obj);
        }
    }

    /// <summary>
    /// Uses the same read and write pattern as the fragment wrapper, for AUDIENCE children stored
    /// as DIAGNOSTIC_AUDIENCE_ENUM.
    /// </summary>
    public class OBD_INFO_SERVICE_NEEDSAUDIENCES
    {
        protected List<DIAGNOSTIC_AUDIENCE_ENUM> m_AUDIENCE;

        public List<DIAGNOSTIC_AUDIENCE_ENUM> AUDIENCE
        {
            get
            {
                return this.m_AUDIENCE;
            }
            set
            {
                this.m_AUDIENCE = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            __S.Exc1();
            ToXmlContent(sbXml, sTag);
            sbXml.sbW('\r', '\n');
        }

        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            int iXmlStreamLength = (5 + sTag.Length);
            sbXml.CapacityForLength((uint)iXmlStreamLength);
            sbXml.sbW('<');
            sbXml.sbW(sTag);
            sbXml.sbW('>', '\r', '\n');
            if (this.m_AUDIENCE != null)
            {
                foreach (DIAGNOSTIC_AUDIENCE_ENUM obj in m_AUDIENCE)
                {
                    // Each item is written under the AUDIENCE tag. Unlike the fragment list, the
                    // second name passed is the enum's own type name.
                    if (obj != null)
                        obj.ToXml(sbXml, "AUDIENCE", "DIAGNOSTIC-AUDIENCE-ENUM");
                }
            }
            sbXml.anpsEW(sTag);
        }

        public static OBD_INFO_SERVICE_NEEDSAUDIENCES FromXml(string sXml)
        {
            __S.Exc1();
            using (XmlStreamReader sbXml = new XmlStreamReader(sXml, "AUDIENCES", false))
            {
                Boolean bScanEndTag;
                return ReadXml(sbXml, out bScanEndTag);
            }
        }

        internal static unsafe OBD_INFO_SERVICE_NEEDSAUDIENCES ReadXml(XmlStreamReader sbXml, out Boolean bScanEndTag)
        {
            OBD_INFO_SERVICE_NEEDSAUDIENCES obj = (new OBD_INFO_SERVICE_NEEDSAUDIENCES());
            bScanEndTag = true;
            if (sbXml.dw[sbXml.i] == '>') //"<AUDIENCES>"
                sbXml.i++;
            else
                bScanEndTag = sbXml.Skip2GT();
            if (bScanEndTag)
            {
                sbXml.ScanPosition++;
                sbXml.ScanTags[sbXml.ScanPosition] = ("AUDIENCE");
                for (; ; )
                {
                    sbXml.SkipWB();
                    // 10 covers the 9 characters of "<AUDIENCE" plus the one IsWBC20(9) inspects.
                    sbXml.ReadAheadBytes(10);
                    if ((sbXml.dw[sbXml.i] == '<') && (sbXml.dw[sbXml.i + 1] == 'A') && (((*(long*)(sbXml.dw + sbXml.i + 1) - 0x0049004400550041) | (*(long*)(sbXml.dw + sbXml.i + 5) - 0x00450043004E0045)) == 0) && sbXml.IsWBC20(9))  //"<AUDIENCE"
                    {
                        sbXml.i += 9;
                        if (obj.m_AUDIENCE == null)
                            obj.m_AUDIENCE = new List<DIAGNOSTIC_AUDIENCE_ENUM>();
                        Boolean bScanChildEndTag;
                        obj.m_AUDIENCE.Add(DIAGNOSTIC_AUDIENCE_ENUM.ReadXml(sbXml, out bScanChildEndTag));
                        if (bScanChildEndTag)
                        {
                            // 11 covers "</AUDIENCE" (10 characters) plus the trailing '>'.
                            sbXml.ReadAheadBytes(11);
                            if (((*(uint*)(sbXml.dw + sbXml.i) - 0x002F003Cu) | (*(long*)(sbXml.dw + sbXml.i + 2) - 0x0049004400550041) | (*(long*)(sbXml.dw + sbXml.i + 6) - 0x00450043004E0045)) != 0)
                                sbXml.ErrTag("AUDIENCE");  //"</AUDIENCE>"
                            // Steps over the 10-character closing name so the '>' test reads the
                            // next character.
                            sbXml.i += 10;
                            if (sbXml.dw[sbXml.i] == '>')
                                sbXml.i++;
                            else
                                sbXml.ErrorGT();
                        }
                    }
                    else
                        break;
                }
                if (obj.m_AUDIENCE != null)
                    obj.m_AUDIENCE.TrimExcess();
                // Pops the tag pushed before the loop, mirroring the fragment reader.
                sbXml.ScanPosition--;
                sbXml.SkipWB();
            }
            else
                sbXml.SkipWB();
            return (obj);
        }
    }
}

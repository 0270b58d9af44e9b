/*
 * Holds a list of HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS items and converts it to and from XML
 * text. ToXml writes an open tag, hands each non-null item to that item's own ToXml, and closes
 * the tag. FromXml builds a scanner over a string and passes it to FromXml_NOTIFIED_STATUSS. That
 * method loops over child start tags, hands each one to
 * HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS.FromXml_HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS, and
 * consumes the child's closing tag when the child reports that one is pending. The scanner's
 * cursor m_pos and its tag nesting stack are shared across these nested calls, so each parser must
 * leave the cursor just past what it consumed.
 */
using IXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HEALTH_CHANNEL_EXTERNAL_STATUSNOTIFIED_STATUSS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class HEALTH_CHANNEL_EXTERNAL_STATUSNOTIFIED_STATUSS
    {
        /// <summary>
        /// Stays null until the parser finds a first child, so a parsed element with no children
        /// leaves it null rather than empty; ToXml writes the same output for null and empty.
        /// </summary>
        protected List<HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS> m_HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS;

        public List<HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS> HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS
        {
            get
            {
                return m_HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS;
            }
            set
            {
                m_HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS = value;
            }
        }

        /// <summary>
        /// Appends a line break after the closing tag written by ToXml_NOTIFIED_STATUSS.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            ToXml_NOTIFIED_STATUSS(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml_NOTIFIED_STATUSS(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the fixed characters around the tag name plus its length; for
            // example, the 16-character tag NOTIFIED-STATUSS gives 5 + 16 = 21.
            int capacity = 5 + sTag.Length;
            sbXml.Reserve((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS != null)
            {
                foreach (HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS item in m_HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS)
                {
                    // Null entries are skipped, so they do not survive a write followed by a read.
                    if (item != null)
                    {
                        item.ToXml(sbXml, "HEALTH-CHANNEL-EXTERNAL-REPORTED-STATUS", "HEALTH-CHANNEL-EXTERNAL-REPORTED-STATUS");
                    }
                }
            }
            // The closing tag is written even when the list is null or empty, which gives an
            // element with no children.
            sbXml.m_Append_endTag(sTag);
        }

        public static HEALTH_CHANNEL_EXTERNAL_STATUSNOTIFIED_STATUSS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            HEALTH_CHANNEL_EXTERNAL_STATUSNOTIFIED_STATUSS result;
            // The scanner is disposed when parsing ends, including when it throws. The end-tag
            // flag returned by the inner parser is not checked here.
            using (IXmlScanner xmlScanner = new IXmlScanner(sXml, "NOTIFIED-STATUSS", false))
            {
                result = HEALTH_CHANNEL_EXTERNAL_STATUSNOTIFIED_STATUSS.FromXml_NOTIFIED_STATUSS(xmlScanner, out var _);
            }
            return result;
        }

        /// <summary>
        /// Expects the cursor just after the element's name. Returns the element and sets
        /// bScanEndTag to tell the caller whether it must still consume this element's closing tag,
        /// which is the same check this method performs for each child.
        /// </summary>
        internal unsafe static HEALTH_CHANNEL_EXTERNAL_STATUSNOTIFIED_STATUSS FromXml_NOTIFIED_STATUSS(IXmlScanner s, out bool bScanEndTag)
        {
            HEALTH_CHANNEL_EXTERNAL_STATUSNOTIFIED_STATUSS result = new HEALTH_CHANNEL_EXTERNAL_STATUSNOTIFIED_STATUSS();
            bScanEndTag = true;
            // If the character at the cursor is not the one tested, m_scanEndTag decides whether
            // content follows; otherwise the cursor steps over that character and the loop below
            // runs.
            if ((*(ushort*)((byte*)s.m_buf + (nint)s.m_pos * 2L)) != 62)
            {
                bScanEndTag = s.m_scanEndTag();
            }
            else
            {
                s.m_pos++;
            }
            if (bScanEndTag)
            {
                // Pushes the child tag name onto the shared nesting stack. The matching decrement
                // after the loop must run before returning, or outer parsers see the wrong level.
                s.m_tag_nesting_level++;
                s.m_tag_nesting_stack[s.m_tag_nesting_level] = "HEALTH-CHANNEL-EXTERNAL-REPORTED-STATUS";
                while (true)
                {
                    s.SkipBlanks();
                    // The comparison below reads up to 41 characters ahead, so ReserveScan comes
                    // first. The loop ends when the text at the cursor differs from the fixed
                    // constants, or when fewer than 40 characters can be scanned; any other tag is
                    // left for the caller.
                    s.ReserveScan(41u);
                    if ((*(ushort*)((byte*)s.m_buf + (nint)s.m_pos * 2L)) != 60 || (*(ushort*)((byte*)s.m_buf + (nint)(s.m_pos + 1) * 2L)) != 72 || ((*(long*)((byte*)s.m_buf + (nint)(s.m_pos + 1) * 2L) - 21392377407406152L) | (*(long*)((byte*)s.m_buf + (nint)(s.m_pos + 5) * 2L) - 18859016717860948L) | (*(long*)((byte*)s.m_buf + (nint)(s.m_pos + 9) * 2L) - 21955383195140168L) | (*(long*)((byte*)s.m_buf + (nint)(s.m_pos + 13) * 2L) - 19421966671544389L) | (*(long*)((byte*)s.m_buf + (nint)(s.m_pos + 17) * 2L) - 23081244448522328L) | (*(long*)((byte*)s.m_buf + (nint)(s.m_pos + 21) * 2L) - 12666700373753934L) | (*(long*)((byte*)s.m_buf + (nint)(s.m_pos + 25) * 2L) - 22236866762047570L) | (*(long*)((byte*)s.m_buf + (nint)(s.m_pos + 29) * 2L) - 19140594774573138L) | (*(long*)((byte*)s.m_buf + (nint)(s.m_pos + 33) * 2L) - 18296234268885037L) | (long)((*(uint*)((byte*)s.m_buf + (nint)(s.m_pos + 37) * 2L) - 5570644) | (ushort)((*(ushort*)((byte*)s.m_buf + (nint)(s.m_pos + 39) * 2L) - 83)))) != 0L || !s.CanScan(40u))
                    {
                        break;
                    }
                    // Skips the 40 matched characters so the child parser starts at the same
                    // position this method expects for itself.
                    s.m_pos += 40u;
                    if (result.m_HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS == null)
                    {
                        result.m_HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS = new List<HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS>();
                    }
                    bool bChildScanEndTag;
                    result.m_HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS.Add(ValreRex.ASLL.HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS.FromXml_HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS(s, out bChildScanEndTag));
                    // When the child reports a pending closing tag, the next 41 characters are
                    // checked against fixed constants. A mismatch is reported as an end-tag error
                    // for HEALTH-CHANNEL-EXTERNAL-REPORTED-STATUS.
                    if (bChildScanEndTag)
                    {
                        s.ReserveScan(42u);
                        if ((((*(uint*)((byte*)s.m_buf + (nint)s.m_pos * 2L) - 3080252) | (*(long*)((byte*)s.m_buf + (nint)(s.m_pos + 2) * 2L) - 21392377407406152L) | (*(long*)((byte*)s.m_buf + (nint)(s.m_pos + 6) * 2L) - 18859016717860948L) | (*(long*)((byte*)s.m_buf + (nint)(s.m_pos + 10) * 2L) - 21955383195140168L) | (*(long*)((byte*)s.m_buf + (nint)(s.m_pos + 14) * 2L) - 19421966671544389L) | (*(long*)((byte*)s.m_buf + (nint)(s.m_pos + 18) * 2L) - 23081244448522328L) | (*(long*)((byte*)s.m_buf + (nint)(s.m_pos + 22) * 2L) - 12666700373753934L) | (*(long*)((byte*)s.m_buf + (nint)(s.m_pos + 26) * 2L) - 22236866762047570L) | (*(long*)((byte*)s.m_buf + (nint)(s.m_pos + 30) * 2L) - 19140594774573138L) | (*(long*)((byte*)s.m_buf + (nint)(s.m_pos + 34) * 2L) - 18296234268885037L) | (long)((*(uint*)((byte*)s.m_buf + (nint)(s.m_pos + 38) * 2L) - 5570644) | (ushort)((*(ushort*)((byte*)s.m_buf + (nint)(s.m_pos + 40) * 2L) - 83))))) != 0L)
                        {
                            s.m_scanEndTagError("HEALTH-CHANNEL-EXTERNAL-REPORTED-STATUS");
                        }
                        s.m_pos += 41u;
                        // After the end-tag name, the cursor either steps over the expected
                        // character or m_scanEndEmptyTag handles the rest.
                        if ((*(ushort*)((byte*)s.m_buf + (nint)s.m_pos * 2L)) != 62)
                        {
                            s.m_scanEndEmptyTag();
                        }
                        else
                        {
                            s.m_pos++;
                        }
                    }
                }
                if (result.m_HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS != null)
                {
                    // Drops spare list capacity once all children are read.
                    result.m_HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS.TrimExcess();
                }
                s.m_tag_nesting_level--;
                s.SkipBlanks();
            }
            else
            {
                // With no content the list stays null.
                s.SkipBlanks();
            }
            return result;
        }
    }
}

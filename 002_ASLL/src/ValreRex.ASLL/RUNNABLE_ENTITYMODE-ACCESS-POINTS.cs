/*
 * Holds a list of mode access point children and converts it to and from XML text. Writing emits
 * an opening tag, every non-null child through its own ToXml, and the end tag. Reading goes
 * through FromXml, which builds a stream scanner and calls FromXmlInternal. That method walks the
 * child elements by comparing raw characters and passes each body to
 * MODE_ACCESS_POINT.FromXmlInternal. The scanner's cursor, depth and tag stack are shared across
 * these calls. When bScanEndTag is true, the caller is responsible for reading this element's
 * closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RUNNABLE_ENTITYMODE_ACCESS_POINTS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class RUNNABLE_ENTITYMODE_ACCESS_POINTS
    {
        /// <summary>
        /// Null means no children, both when writing and after parsing an element that holds none.
        /// </summary>
        protected List<MODE_ACCESS_POINT> m_MODE_ACCESS_POINT;

        public List<MODE_ACCESS_POINT> MODE_ACCESS_POINT
        {
            get
            {
                return m_MODE_ACCESS_POINT;
            }

            set
            {
                m_MODE_ACCESS_POINT = value;
            }
        }

        /// <summary>
        /// Public writer: writes the element, then appends CRLF after the end tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            Justification__.Require((ValidationMode.Disabled <= ValidationSettings.Mode) || null != (sbXml));
            ToXmlInternal(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, String sTag)
        {
            // Reserves room for the opening tag; for "MODE-ACCESS-POINTS" (18 characters) that is
            // 23.
            int iLength = 5 + (sTag.Length);
            sbXml.Reserve((UInt32)iLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");

            if (null != m_MODE_ACCESS_POINT)
            {
                // Null entries produce no output, so they vanish on a write-and-read round trip.
                foreach (MODE_ACCESS_POINT x in m_MODE_ACCESS_POINT)
                {
                    if (null != x)
                    {
                        x.ToXml(sbXml, "MODE-ACCESS-POINT", "MODE-ACCESS-POINT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        unsafe public static RUNNABLE_ENTITYMODE_ACCESS_POINTS FromXml(String sXml)
        {
            Justification__.Require((ValidationMode.Disabled <= ValidationSettings.Mode) || null != (sXml));
            using (XmlScanner s = new XmlScanner(sXml, "MODE-ACCESS-POINTS", false))
            {
                Boolean bScanEndTag;
                return FromXmlInternal(s, out bScanEndTag);
            }
        }

        unsafe internal static RUNNABLE_ENTITYMODE_ACCESS_POINTS FromXmlInternal(XmlScanner s, out Boolean bScanEndTag)
        {
            RUNNABLE_ENTITYMODE_ACCESS_POINTS xMODE_ACCESS_POINTS = new RUNNABLE_ENTITYMODE_ACCESS_POINTS();
            bScanEndTag = true;
            // The cursor starts just past the element name. An immediate '>' is consumed directly.
            // Otherwise FindTagEnd handles the remainder of the tag and reports whether content
            // follows.
            if ((char)'>' == *((char*)s.ptr + s.pos))
            {
                s.pos++;
            }
            else
            {
                bScanEndTag = s.FindTagEnd();
            }
            if (bScanEndTag)
            {
                // Records the child name at the next stack depth while the children are read; it
                // is removed again after the loop.
                s.Depth = s.Depth + 1;
                s.stack[s.Depth] = "MODE-ACCESS-POINT";
                while (true)
                {
                    s.SkipWS();
                    s.Reserve(19);
                    // The loop continues only while a full child start tag is at the cursor. The
                    // check tests '<' and the first letter, then compares the following characters
                    // as 64-bit words against constants, ORing the differences so that any
                    // mismatch is nonzero. Anything else, including the parent's closing tag, ends
                    // the loop without being consumed.
                    if ((*((char*)s.ptr + s.pos) != '<' || *((char*)s.ptr + s.pos + 1) != 'M' || (*(long*)((char*)s.ptr + s.pos + 1) - 19422065455988813L | *(long*)((char*)s.ptr + s.pos + 5) - 18859111206682669L | *(long*)((char*)s.ptr + s.pos + 9) - 12666730439704645L | *(long*)((char*)s.ptr + s.pos + 13) - 21955361721221200L | (Int64)(UInt32)(*((char*)s.ptr + s.pos + 17) - 84)) != 0) || !s.IsEnoughData(18))
                    {
                        break;
                    }
                    else
                    {
                        // Steps over the matched opening text and leaves the cursor where a
                        // child's FromXmlInternal expects to start.
                        s.pos = s.pos + 18;
                        if (null == xMODE_ACCESS_POINTS.m_MODE_ACCESS_POINT)
                        {
                            xMODE_ACCESS_POINTS.m_MODE_ACCESS_POINT = new List<MODE_ACCESS_POINT>();
                        }
                        // Creates the list on the first child; b tells whether that child's
                        // closing tag is still unread.
                        xMODE_ACCESS_POINTS.m_MODE_ACCESS_POINT.Add(ValreRex.ASLL.MODE_ACCESS_POINT.FromXmlInternal(s, out bool b));
                        if (b)
                        {
                            s.Reserve(20);
                            // Verifies the child's closing tag using one 32-bit compare for its
                            // first two characters and 64-bit compares for the name. A mismatch
                            // raises an error that names the expected tag.
                            if (((Int64)(UInt32)(*(UInt32*)((char*)s.ptr + s.pos) - 3080252U) | *(long*)((char*)s.ptr + s.pos + 2) - 19422065455988813L | *(long*)((char*)s.ptr + s.pos + 6) - 18859111206682669L | *(long*)((char*)s.ptr + s.pos + 10) - 12666730439704645L | *(long*)((char*)s.ptr + s.pos + 14) - 21955361721221200L | (Int64)(UInt32)(*((char*)s.ptr + s.pos + 18) - 84)) != 0)
                            {
                                s.RaiseTagMismatch("MODE-ACCESS-POINT");
                            }
                            s.pos = s.pos + 19;
                            // The closing name must be followed directly by '>', or bad XML is
                            // raised.
                            if ((char)'>' == *((char*)s.ptr + s.pos))
                            {
                                s.pos++;
                            }
                            else
                            {
                                s.RaiseBadXml();
                            }
                        }
                    }
                }
                if (null != xMODE_ACCESS_POINTS.m_MODE_ACCESS_POINT)
                {
                    // Shrinks list capacity to the number of children actually read.
                    xMODE_ACCESS_POINTS.m_MODE_ACCESS_POINT.TrimExcess();
                }
                // Restores the depth raised before the loop and skips whitespace before returning.
                s.Depth = s.Depth - 1;
                s.SkipWS();
            }
            else
            {
                // The tag had no content, so only whitespace is skipped and the list stays null.
                s.SkipWS();
            }
            return xMODE_ACCESS_POINTS;
        }
    }
}

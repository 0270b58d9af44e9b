/*
 * Holds a list of internal triggering point children and converts it to and from XML text. ToXml
 * writes an opening tag, then each non-null child through the child's own ToXml, then the end tag.
 * FromXml wraps a string in a stream scanner and hands it to FromXmlInternal. FromXmlInternal
 * reads consecutive child elements by comparing raw characters under a pointer, and passes each
 * child body to INTERNAL_TRIGGERING_POINT.FromXmlInternal. The parser shares the scanner's cursor,
 * depth and tag stack with its caller. The caller must place the cursor just after the element
 * name, and must consume this element's end tag when bScanEndTag comes back true, as the loop
 * below does for each child.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RUNNABLE_ENTITYINTERNAL_TRIGGERING_POINTS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class RUNNABLE_ENTITYINTERNAL_TRIGGERING_POINTS
    {
        /// <summary>
        /// Stays null until parsing meets a first child or a caller assigns a list; both the writer
        /// and the reader treat null as having no children.
        /// </summary>
        protected List<INTERNAL_TRIGGERING_POINT> m_INTERNAL_TRIGGERING_POINT;

        public List<INTERNAL_TRIGGERING_POINT> INTERNAL_TRIGGERING_POINT
        {
            get
            {
                return m_INTERNAL_TRIGGERING_POINT;
            }

            set
            {
                m_INTERNAL_TRIGGERING_POINT = value;
            }
        }

        /// <summary>
        /// Writes the element through ToXmlInternal and then a CRLF after its end tag;
        /// ToXmlInternal itself adds nothing after the end tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            Justification__.Require((ValidationMode.Disabled <= ValidationSettings.Mode) || null != (sbXml));
            ToXmlInternal(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, String sTag)
        {
            // Space is reserved before the three appends that form the opening tag; for sTag
            // "INTERNAL-TRIGGERING-POINTS" (26 characters) this reserves 31.
            int iLength = 5 + (sTag.Length);
            sbXml.Reserve((UInt32)iLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");

            if (null != m_INTERNAL_TRIGGERING_POINT)
            {
                // Null entries are skipped, so a list holding nulls writes fewer children than its
                // Count, and reading that text back gives a list without them.
                foreach (INTERNAL_TRIGGERING_POINT x in m_INTERNAL_TRIGGERING_POINT)
                {
                    if (null != x)
                    {
                        x.ToXml(sbXml, "INTERNAL-TRIGGERING-POINT", "INTERNAL-TRIGGERING-POINT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        unsafe public static RUNNABLE_ENTITYINTERNAL_TRIGGERING_POINTS FromXml(String sXml)
        {
            Justification__.Require((ValidationMode.Disabled <= ValidationSettings.Mode) || null != (sXml));
            using (XmlScanner s = new XmlScanner(sXml, "INTERNAL-TRIGGERING-POINTS", false))
            {
                Boolean bScanEndTag;
                return FromXmlInternal(s, out bScanEndTag);
            }
        }

        unsafe internal static RUNNABLE_ENTITYINTERNAL_TRIGGERING_POINTS FromXmlInternal(XmlScanner s, out Boolean bScanEndTag)
        {
            RUNNABLE_ENTITYINTERNAL_TRIGGERING_POINTS xINTERNAL_TRIGGERING_POINTS = new RUNNABLE_ENTITYINTERNAL_TRIGGERING_POINTS();
            bScanEndTag = true;
            // On entry the cursor sits right after the element name. A '>' there means the tag has
            // no attributes, so the cursor steps past it. Otherwise FindTagEnd moves past the rest
            // of the tag, and its result decides whether child content is scanned at all.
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
                // Pushes the expected child name one level deeper on the scanner's tag stack for
                // the whole loop; it is popped after the loop.
                s.Depth = s.Depth + 1;
                s.stack[s.Depth] = "INTERNAL-TRIGGERING-POINT";
                while (true)
                {
                    s.SkipWS();
                    s.Reserve(27);
                    // The loop ends at the first token that is not a complete child start tag,
                    // such as this element's own end tag, which is left in place for the caller.
                    // The test checks '<' and the first letter, then compares the following
                    // characters in 64-bit chunks against constants. It ORs the differences
                    // together so that any mismatch gives a nonzero result. IsEnoughData must also
                    // confirm the data is long enough.
                    if ((*((char*)s.ptr + s.pos) != '<' || *((char*)s.ptr + s.pos + 1) != 'I' || (*(long*)((char*)s.ptr + s.pos + 1) - 19422134175400009L | *(long*)((char*)s.ptr + s.pos + 5) - 21392377407995986L | *(long*)((char*)s.ptr + s.pos + 9) - 20548025492701229L | *(long*)((char*)s.ptr + s.pos + 13) - 23081244447670343L | *(long*)((char*)s.ptr + s.pos + 17) - 12666678899769417L | *(long*)((char*)s.ptr + s.pos + 21) - 21955361721221200L | (Int64)(UInt32)(*((char*)s.ptr + s.pos + 25) - 84)) != 0) || !s.IsEnoughData(26))
                    {
                        break;
                    }
                    else
                    {
                        // Skips the matched start-tag text so that the child parser begins where
                        // this method begins, at '>' or at the child's attributes.
                        s.pos = s.pos + 26;
                        if (null == xINTERNAL_TRIGGERING_POINTS.m_INTERNAL_TRIGGERING_POINT)
                        {
                            xINTERNAL_TRIGGERING_POINTS.m_INTERNAL_TRIGGERING_POINT = new List<INTERNAL_TRIGGERING_POINT>();
                        }
                        // The child reports through b whether its end tag still has to be read;
                        // when b is false, nothing more is consumed for that child.
                        xINTERNAL_TRIGGERING_POINTS.m_INTERNAL_TRIGGERING_POINT.Add(ValreRex.ASLL.INTERNAL_TRIGGERING_POINT.FromXmlInternal(s, out bool b));
                        if (b)
                        {
                            s.Reserve(28);
                            // Checks the child's closing tag in the same packed form: one 32-bit
                            // read covers its first two characters and the longs cover the rest.
                            // Any difference raises a mismatch that names the expected tag.
                            if (((Int64)(UInt32)(*(UInt32*)((char*)s.ptr + s.pos) - 3080252U) | *(long*)((char*)s.ptr + s.pos + 2) - 19422134175400009L | *(long*)((char*)s.ptr + s.pos + 6) - 21392377407995986L | *(long*)((char*)s.ptr + s.pos + 10) - 20548025492701229L | *(long*)((char*)s.ptr + s.pos + 14) - 23081244447670343L | *(long*)((char*)s.ptr + s.pos + 18) - 12666678899769417L | *(long*)((char*)s.ptr + s.pos + 22) - 21955361721221200L | (Int64)(UInt32)(*((char*)s.ptr + s.pos + 26) - 84)) != 0)
                            {
                                s.RaiseTagMismatch("INTERNAL-TRIGGERING-POINT");
                            }
                            s.pos = s.pos + 27;
                            // Only '>' may follow the closing name; whitespace or any other
                            // character raises bad XML.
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
                if (null != xINTERNAL_TRIGGERING_POINTS.m_INTERNAL_TRIGGERING_POINT)
                {
                    // Releases spare list capacity once every child has been read.
                    xINTERNAL_TRIGGERING_POINTS.m_INTERNAL_TRIGGERING_POINT.TrimExcess();
                }
                // Pops the child name pushed before the loop, then skips whitespace so the caller
                // sees the next token.
                s.Depth = s.Depth - 1;
                s.SkipWS();
            }
            else
            {
                // With no content to scan, the instance is returned with a null list.
                s.SkipWS();
            }
            return xINTERNAL_TRIGGERING_POINTS;
        }
    }
}

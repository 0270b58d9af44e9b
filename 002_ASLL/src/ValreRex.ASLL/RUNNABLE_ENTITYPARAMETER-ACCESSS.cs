/*
 * Holds a list of parameter access children and converts it to and from XML text. The write path
 * emits an opening tag, each non-null child through its own ToXml, then the end tag. The read path
 * starts in FromXml, which creates a stream scanner and calls FromXmlInternal. That method matches
 * child start tags by comparing raw characters and delegates each child body to
 * PARAMETER_ACCESS.FromXmlInternal. The cursor, depth and tag stack live in the shared scanner,
 * and this element's closing tag is left for the caller when bScanEndTag is true.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RUNNABLE_ENTITYPARAMETER_ACCESSS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class RUNNABLE_ENTITYPARAMETER_ACCESSS
    {
        /// <summary>
        /// Stays null until the first child is parsed or a list is assigned, and null is read as no
        /// children.
        /// </summary>
        protected List<PARAMETER_ACCESS> m_PARAMETER_ACCESS;

        public List<PARAMETER_ACCESS> PARAMETER_ACCESS
        {
            get
            {
                return m_PARAMETER_ACCESS;
            }

            set
            {
                m_PARAMETER_ACCESS = value;
            }
        }

        /// <summary>
        /// Writes the element, then a CRLF after it.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            Justification__.Require((ValidationMode.Disabled <= ValidationSettings.Mode) || null != (sbXml));
            ToXmlInternal(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, String sTag)
        {
            // Reserves space for the opening tag before appending it; "PARAMETER-ACCESSS" (17
            // characters) reserves 22.
            int iLength = 5 + (sTag.Length);
            sbXml.Reserve((UInt32)iLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");

            if (null != m_PARAMETER_ACCESS)
            {
                // Null entries write nothing, so they do not survive a round trip.
                foreach (PARAMETER_ACCESS x in m_PARAMETER_ACCESS)
                {
                    if (null != x)
                    {
                        x.ToXml(sbXml, "PARAMETER-ACCESS", "PARAMETER-ACCESS");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        unsafe public static RUNNABLE_ENTITYPARAMETER_ACCESSS FromXml(String sXml)
        {
            Justification__.Require((ValidationMode.Disabled <= ValidationSettings.Mode) || null != (sXml));
            using (XmlScanner s = new XmlScanner(sXml, "PARAMETER-ACCESSS", false))
            {
                Boolean bScanEndTag;
                return FromXmlInternal(s, out bScanEndTag);
            }
        }

        unsafe internal static RUNNABLE_ENTITYPARAMETER_ACCESSS FromXmlInternal(XmlScanner s, out Boolean bScanEndTag)
        {
            RUNNABLE_ENTITYPARAMETER_ACCESSS xPARAMETER_ACCESSS = new RUNNABLE_ENTITYPARAMETER_ACCESSS();
            bScanEndTag = true;
            // The cursor starts right after the element name. A '>' is skipped at once; otherwise
            // FindTagEnd finishes the tag, and its result decides whether to scan children.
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
                // Pushes the child name one level deeper while the children are read.
                s.Depth = s.Depth + 1;
                s.stack[s.Depth] = "PARAMETER-ACCESS";
                while (true)
                {
                    s.SkipWS();
                    s.Reserve(18);
                    // Ends the loop at anything other than a complete child start tag, and leaves
                    // that token for the caller. The test checks '<' and the first letter, then
                    // compares the following characters as four 64-bit reads against constants,
                    // ORing the differences so any mismatch is nonzero. Enough data must also
                    // remain.
                    if ((*((char*)s.ptr + s.pos) != '<' || *((char*)s.ptr + s.pos + 1) != 'P' || (*(long*)((char*)s.ptr + s.pos + 1) - 18296225677770832L | *(long*)((char*)s.ptr + s.pos + 5) - 19422134174810189L | *(long*)((char*)s.ptr + s.pos + 9) - 18859102615437394L | *(long*)((char*)s.ptr + s.pos + 13) - 23362779553792067L) != 0) || !s.IsEnoughData(17))
                    {
                        break;
                    }
                    else
                    {
                        // Moves past the matched opening text to where the child's parser starts.
                        s.pos = s.pos + 17;
                        if (null == xPARAMETER_ACCESSS.m_PARAMETER_ACCESS)
                        {
                            xPARAMETER_ACCESSS.m_PARAMETER_ACCESS = new List<PARAMETER_ACCESS>();
                        }
                        // b tells whether this child's closing tag remains to be matched.
                        xPARAMETER_ACCESSS.m_PARAMETER_ACCESS.Add(ValreRex.ASLL.PARAMETER_ACCESS.FromXmlInternal(s, out bool b));
                        if (b)
                        {
                            s.Reserve(19);
                            // Matches the closing tag with one 32-bit read for its first two
                            // characters and 64-bit reads for the rest. A mismatch raises an error
                            // naming the expected tag.
                            if (((Int64)(UInt32)(*(UInt32*)((char*)s.ptr + s.pos) - 3080252U) | *(long*)((char*)s.ptr + s.pos + 2) - 18296225677770832L | *(long*)((char*)s.ptr + s.pos + 6) - 19422134174810189L | *(long*)((char*)s.ptr + s.pos + 10) - 18859102615437394L | *(long*)((char*)s.ptr + s.pos + 14) - 23362779553792067L) != 0)
                            {
                                s.RaiseTagMismatch("PARAMETER-ACCESS");
                            }
                            s.pos = s.pos + 18;
                            // Only '>' may follow; anything else raises bad XML.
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
                if (null != xPARAMETER_ACCESSS.m_PARAMETER_ACCESS)
                {
                    // Drops unused capacity after parsing.
                    xPARAMETER_ACCESSS.m_PARAMETER_ACCESS.TrimExcess();
                }
                // Pops the depth pushed before the loop and skips whitespace.
                s.Depth = s.Depth - 1;
                s.SkipWS();
            }
            else
            {
                // No content was present, so the list is returned null.
                s.SkipWS();
            }
            return xPARAMETER_ACCESSS;
        }
    }
}

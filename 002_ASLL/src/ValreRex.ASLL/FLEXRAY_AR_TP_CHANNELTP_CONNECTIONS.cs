/*
 * Reads and writes the TP-CONNECTIONS element of a FlexRay TP channel, which holds a list of
 * FLEXRAY-AR-TP-CONNECTION entries. ToXml delegates to WriteXmlContent, which frames the non-null
 * entries between an opening and a closing tag. The FromXml that takes a string builds a scanner
 * rooted at TP-CONNECTIONS. The one that takes a scanner reads attributes and then collects
 * consecutive connection elements until a different tag appears. Each connection body is parsed by
 * FLEXRAY_AR_TP_CONNECTION.FromXml, while the closing tag of each connection is checked here and
 * pushed and popped on the scanner's tag stack around the loop.
 */
using ValreRexCodeScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_CHANNELTP_CONNECTIONS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public class FLEXRAY_AR_TP_CHANNELTP_CONNECTIONS {
    
        /// <summary>
        /// Remains null when no connection element was parsed or assigned; null and an empty list
        /// both write no children.
        /// </summary>
        protected List<FLEXRAY_AR_TP_CONNECTION> m_FLEXRAY_AR_TP_CONNECTION;
    
        /// <summary>FLEXRAY_AR_TP_CONNECTION</summary>
        public List<FLEXRAY_AR_TP_CONNECTION> FLEXRAY_AR_TP_CONNECTION
        {
            get { return m_FLEXRAY_AR_TP_CONNECTION; }
            set { m_FLEXRAY_AR_TP_CONNECTION = value; }
        }
    
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            SplitTags.Check();
            WriteXmlContent(sbXml, sTag);
            sbXml.AppendChars('\r', '\n');
        }
    
        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves tag length plus 5; "TP-CONNECTIONS" (14 characters) gives 19.
            int iLengthOfTag = 5 + sTag.Length;
            sbXml.Reserve((uint)iLengthOfTag);
    
            sbXml.AppendChar('<');
            sbXml.AppendString(sTag);
            sbXml.AppendChars('>', '\r', '\n');

            if (m_FLEXRAY_AR_TP_CONNECTION != null)
            {
                foreach (FLEXRAY_AR_TP_CONNECTION m_anontype0 in m_FLEXRAY_AR_TP_CONNECTION)
                {
                    // Skipping nulls means the written count can be smaller than the list count.
                    if (m_anontype0 != null)
                        m_anontype0.ToXml(sbXml, "FLEXRAY-AR-TP-CONNECTION", "FLEXRAY-AR-TP-CONNECTION");
                }
            }

            sbXml.AppendClosingTag(sTag);
        }
    
    
        public static FLEXRAY_AR_TP_CHANNELTP_CONNECTIONS FromXml(string sXml) {
            SplitTags.Check();
            
            using (ValreRexCodeScanner s = new ValreRexCodeScanner(sXml, "TP-CONNECTIONS", false))
            {
                return FromXml(s, out  _);
            }
        }
    
        /// <summary>
        /// Sets bScanEndTag to false only when attribute skipping reports no body; the caller then
        /// must not look for an end tag.
        /// </summary>
        internal static unsafe FLEXRAY_AR_TP_CHANNELTP_CONNECTIONS FromXml(ValreRexCodeScanner s, out bool bScanEndTag)
        {
            FLEXRAY_AR_TP_CHANNELTP_CONNECTIONS o = new FLEXRAY_AR_TP_CHANNELTP_CONNECTIONS();
            bScanEndTag = true;
            // A '>' right here means there are no attributes; the position after it is the start
            // of the body.
            if (*((ushort*)(s.Buf + s.Pos)) == '>')
            {
                s.Pos ++;
            }
            else
            {
                bScanEndTag = s.SkipAttributesUntilTagEnd();
            }
            
            // When there is no body, the children loop is bypassed and only whitespace is skipped.
            if (bScanEndTag)
            {
                s.m_iCrntTag++;
                // Stored at the incremented depth so the scanner knows which child element is open
                // during the loop.
                s.m_sOpenTag[s.m_iCrntTag] = "FLEXRAY-AR-TP-CONNECTION";
                 while (true)
                {
                    s.SkipWhiteSpace();
                    // "FLEXRAY-AR-TP-CONNECTION" is 24 characters, so the start tag with '<' is 25
                    // and one extra character is requested for the check that follows.
                    s.RequestBytes(26); /*  <FLEXRAY-AR-TP-CONNECTION */
                    // Six overlapping chunk comparisons must all match; the first mismatch leaves
                    // the loop without consuming input, leaving the parent's end tag for the
                    // caller.
                    if (!(
                            *((ushort*)(s.Buf + s.Pos)) == '<' && 
                            *((ushort*)(s.Buf + s.Pos + 1)) == 'F' && 
                            (*((long*)(s.Buf + s.Pos + 1)) ^ 24770094308261958) == 0 && 
                            (*((long*)(s.Buf + s.Pos + 5)) ^ 12666756208328786) == 0 && 
                            (*((long*)(s.Buf + s.Pos + 9)) ^ 23644091322597441) == 0 && 
                            (*((long*)(s.Buf + s.Pos + 13)) ^ 22236810925899856) == 0 && 
                            (*((long*)(s.Buf + s.Pos + 17)) ^ 18859119797469262) == 0 && 
                            (*((long*)(s.Buf + s.Pos + 21)) ^ 21955387490631764) == 0 && 
                            s.HasChars(25)
                    ))
                        break;
                    
                    s.Pos+=25; /* <FLEXRAY-AR-TP-CONNECTION */
                    if (o.m_FLEXRAY_AR_TP_CONNECTION == null) o.m_FLEXRAY_AR_TP_CONNECTION = new List<FLEXRAY_AR_TP_CONNECTION>();
                    // Each parsed connection is added even if later input fails, since the add
                    // happens before the end-tag check.
                    o.m_FLEXRAY_AR_TP_CONNECTION.Add(ValreRex.ASLL.FLEXRAY_AR_TP_CONNECTION.FromXml(s, out bool bScanEndTag1));
    
                    if (bScanEndTag1)
                    {
                        s.RequestBytes(27);
                        // Compares "</" and the six name chunks in one expression, so any
                        // differing character makes the result nonzero and raises an exception
                        // naming the connection tag.
                        if ((*((uint *) (s.Buf + s.Pos)) ^ (uint)(('<' | ((int)'/' << 16))) |
                             (*((long *) (s.Buf + s.Pos + 2)) ^ 24770094308261958) | // FLEXRAY-AR-TP-CONNECTION
                             (*((long *) (s.Buf + s.Pos + 6)) ^ 12666756208328786) |
                             (*((long *) (s.Buf + s.Pos + 10)) ^ 23644091322597441) |
                             (*((long *) (s.Buf + s.Pos + 14)) ^ 22236810925899856) |
                             (*((long *) (s.Buf + s.Pos + 18)) ^ 18859119797469262) |
                             (*((long *) (s.Buf + s.Pos + 22)) ^ 21955387490631764)) != 0)
                            s.ThrowException("FLEXRAY-AR-TP-CONNECTION");
    
                        // Skips "</" plus the 24-character name, 26 in total; 27 were requested so
                        // the next read stays within the requested range.
                        s.Pos += 26; /* </FLEXRAY-AR-TP-CONNECTION */
                        // The common case of an immediate '>' is handled inline; otherwise
                        // SkipTagEnd locates the end of the tag.
                        if (*((ushort*)(s.Buf + s.Pos)) == '>')
                        {
                            s.Pos ++; /* End tag found */
                        }
                        else
                        {
                            s.SkipTagEnd(); /* End tag not found, search for it */
                        }
                    }
                        
                }
                

                // Trims the spare list capacity after the last connection is read.
                if (o.m_FLEXRAY_AR_TP_CONNECTION != null) o.m_FLEXRAY_AR_TP_CONNECTION.TrimExcess();

    
                
                // Pops the child tag to restore the scanner's depth before trailing whitespace is
                // skipped.
                s.m_iCrntTag--;
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            
            return o;
        }
    }
}

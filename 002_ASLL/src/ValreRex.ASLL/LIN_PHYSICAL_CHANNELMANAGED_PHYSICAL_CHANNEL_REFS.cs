/*
 * Reads and writes a container element that holds a list of MANAGED-PHYSICAL-CHANNEL-REF child
 * elements, with each child handled by the item class's own ToXml and FromXml. Writing emits the
 * open tag and a line break, then one line per non-null item, then the end tag. Reading runs over
 * a shared scanner whose position is just past the container's tag name. It takes items in a loop
 * for as long as the next tag is a MANAGED-PHYSICAL-CHANNEL-REF start tag, and consumes each
 * item's end tag after the item returns. The scanner's nestedDepth and nestedTags are pushed
 * before the loop and popped after it, so the two must stay paired.
 */
using ValreRex.Xml.Dialects.File_LIN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class LIN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS
    {
        /// <summary>
        /// Stays null until the first item is read or a caller assigns a list, so an empty
        /// container read from XML yields null rather than an empty list.
        /// </summary>
        protected List<LIN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF> m_MANAGED_PHYSICAL_CHANNEL_REF;

        public List<LIN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF> MANAGED_PHYSICAL_CHANNEL_REF
        {
            get { return m_MANAGED_PHYSICAL_CHANNEL_REF; }
            set { m_MANAGED_PHYSICAL_CHANNEL_REF = value; }
        }

        public LIN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS()
        {
        }

        /// <summary>
        /// XML serialization
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// XML serialization without the trailing line break
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Capacity reserved for the open tag only, for example 5 + 28 = 33 for the tag
            // "MANAGED-PHYSICAL-CHANNEL-REFS"; items reserve their own space when they are
            // written.
            int len = 5 + sTag.Length;

            sbXml.EnsureCapacity((uint)len);
            sbXml.Append('<') ;
            sbXml.Append(sTag) ;

            // The open tag is always followed by a line break, even when no items follow, so a
            // null or empty list still produces an open and an end tag.
            sbXml.Append('>', '\r', '\n');
            // Null entries in the list are skipped silently. Each item gets the same tag and type
            // string, which keeps the item's xsi:type check from firing.
            if (m_MANAGED_PHYSICAL_CHANNEL_REF != null)
                foreach (LIN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF obj in m_MANAGED_PHYSICAL_CHANNEL_REF)
                    if (obj != null)
                        obj.ToXml(sbXml, "MANAGED-PHYSICAL-CHANNEL-REF", "LIN-PHYSICAL-CHANNELMANAGED-PHYSICAL-CHANNEL-REFSMANAGED-PHYSICAL-CHANNEL-REF");

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// XML deserialization
        /// </summary>
        public static LIN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS FromXml(string sXml)
        {
            // Entry point for a standalone XML string; the scanner is disposed after the single
            // container has been read.
            using(var scan = new global::Native.XmlStreamScanner(sXml, "MANAGED-PHYSICAL-CHANNEL-REFS", false))
            {
                bool bScanEndTag;
                LIN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS obj = FromXml(scan, out bScanEndTag);
                return obj;
            }
        }

        /// <summary>
        /// Deserializes the LIN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS object data
        /// </summary>
        /// <param name="s">XmlScanner</param>
        /// <param name="bScanEndTag">OUTPUT: True=End tag must be scanned, False=No more scan needed</param>
        internal static unsafe LIN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var obj = new LIN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS();

            bScanEndTag = true;
            // The scanner is expected to sit right after the tag name, so '>' means a plain open
            // tag; anything else, such as attributes or a self-closing end, is left to
            // ScanContainerTagEnd.
            if (s.Data[s.Pos] == '>')
                s.Pos++; // no object has been read here
            else // some serializers omit end tag of empty objects
                bScanEndTag = s.ScanContainerTagEnd();
                
            if (bScanEndTag)
            {
                // Pushes the expected child tag name for the duration of the loop; the matching
                // pop comes after the loop ends.
                s.nestedDepth++; s.nestedTags[s.nestedDepth] = "MANAGED-PHYSICAL-CHANNEL-REF";
                while(true)
                {
                    s.ScanWhiteSpaces();
                    // 30 characters covers '<', the 28-character item name, and the one character
                    // that IsTagNameEnd(29) inspects, so the look-ahead stays inside the buffer.
                    s.EnsureCapacity(30);
                    // Any other content, including the container's own end tag, ends the loop and
                    // is left unread for the caller.
                    if ((s.Data[s.Pos]=='<') && 
                        (s.Data[s.Pos+1]=='M') && (s.Data[s.Pos+2]=='A') && (s.Data[s.Pos+3]=='N') && (s.Data[s.Pos+4]=='A') && (s.Data[s.Pos+5]=='G') && (s.Data[s.Pos+6]=='E') && (s.Data[s.Pos+7]=='D') && (s.Data[s.Pos+8]=='-') && (s.Data[s.Pos+9]=='P') && (s.Data[s.Pos+10]=='H') && (s.Data[s.Pos+11]=='Y') && (s.Data[s.Pos+12]=='S') && (s.Data[s.Pos+13]=='I') && (s.Data[s.Pos+14]=='C') && (s.Data[s.Pos+15]=='A') && (s.Data[s.Pos+16]=='L') && (s.Data[s.Pos+17]=='-') && (s.Data[s.Pos+18]=='C') && (s.Data[s.Pos+19]=='H') && (s.Data[s.Pos+20]=='A') && (s.Data[s.Pos+21]=='N') && (s.Data[s.Pos+22]=='N') && (s.Data[s.Pos+23]=='E') && (s.Data[s.Pos+24]=='L') && (s.Data[s.Pos+25]=='-') && (s.Data[s.Pos+26]=='R') && (s.Data[s.Pos+27]=='E') && (s.Data[s.Pos+28]=='F') && s.IsTagNameEnd(29))
                    {
                        // Leaves the position just past the item's tag name, which is where the
                        // item's FromXml expects to start.
                        s.Pos += 29;
                        if (obj.m_MANAGED_PHYSICAL_CHANNEL_REF == null) obj.m_MANAGED_PHYSICAL_CHANNEL_REF = new List<LIN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF>();
                        
                        bool bItemEndTag;
                        obj.m_MANAGED_PHYSICAL_CHANNEL_REF.Add(LIN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF.FromXml(s, out bItemEndTag));
                        // The item reports whether it still has an end tag; when it was
                        // self-closing there is nothing more to consume here.
                        if (bItemEndTag)
                        {
                            // read end tag
                            s.EnsureCapacity(31);
                            if (((s.Data[s.Pos]!='<') || (s.Data[s.Pos+1]!='/') || (s.Data[s.Pos+2]!='M') || (s.Data[s.Pos+3]!='A') || (s.Data[s.Pos+4]!='N') || (s.Data[s.Pos+5]!='A') || (s.Data[s.Pos+6]!='G') || (s.Data[s.Pos+7]!='E') || (s.Data[s.Pos+8]!='D') || (s.Data[s.Pos+9]!='-') || (s.Data[s.Pos+10]!='P') || (s.Data[s.Pos+11]!='H') || (s.Data[s.Pos+12]!='Y') || (s.Data[s.Pos+13]!='S') || (s.Data[s.Pos+14]!='I') || (s.Data[s.Pos+15]!='C') || (s.Data[s.Pos+16]!='A') || (s.Data[s.Pos+17]!='L') || (s.Data[s.Pos+18]!='-') || (s.Data[s.Pos+19]!='C') || (s.Data[s.Pos+20]!='H') || (s.Data[s.Pos+21]!='A') || (s.Data[s.Pos+22]!='N') || (s.Data[s.Pos+23]!='N') || (s.Data[s.Pos+24]!='E') || (s.Data[s.Pos+25]!='L') || (s.Data[s.Pos+26]!='-') || (s.Data[s.Pos+27]!='R') || (s.Data[s.Pos+28]!='E') || (s.Data[s.Pos+29]!='F')))
                                s.ExceptionEndTag("MANAGED-PHYSICAL-CHANNEL-REF");
                            s.Pos += 30;

                            if (s.Data[s.Pos]=='>')
                                s.Pos ++; // no object has been read here
                            else // some serializers omit end tag of empty objects
                                s.SkipTagEnd();
                        }
                        
                    }
                    else
                        break; // while
                }
                
                // Releases spare list capacity once the item count is final.
                if (obj.m_MANAGED_PHYSICAL_CHANNEL_REF != null) obj.m_MANAGED_PHYSICAL_CHANNEL_REF.TrimExcess();
				
                // Pops the child tag pushed before the loop and skips trailing whitespace so the
                // caller lands on the next tag.
                s.nestedDepth--;
                s.ScanWhiteSpaces();
            }
            else
                s.ScanWhiteSpaces();

            return obj;
        }
    }
}
